namespace Game
{
	// an air tile that does something, and where it is; a free slot has the pair (-1, -1)
	class ActiveTile
	{
		public SystemEntityPair pair;
		public int x;
		public int z;

		public ActiveTile(SystemEntityPair pair, int x, int z)
		{
			this.pair = pair;
			this.x = x;
			this.z = z;
		}
	}
}
