namespace Game
{
	// a star system
	class System
	{
		public string name;
		public int x;
		public int z;
		public byte type; // 3 = wormhole
		public byte flag; // index into Constant.FLAG_COLOURS, 0 = none
		public bool visited;
		public Entity[] entities;
	}
}
