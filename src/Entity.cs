namespace Game
{
	// a planet or other body, with its surface in three layers of tiles
	class Entity
	{
		public string name;
		public byte type;
		public int ratingScience;
		public int ratingTourism;
		public int ratingProduction;

		// the surface is as big as GameState.floodFillMap
		public readonly byte[,] ground = new byte[256, 192];
		public readonly byte[,] air = new byte[256, 192];
		public readonly byte[,] sky = new byte[256, 192];

		public Entity(string name, byte type)
		{
			this.name = name;
			this.type = type;
		}

		public byte GetGround(int x, int z)
		{
			// a colonist (161) stands on fertile ground (98)
			return ground[x, z] == 161 ? (byte)98 : ground[x, z];
		}

		public byte GetGroundRaw(int x, int z)
		{
			return ground[x, z];
		}

		public void SetGround(int x, int z, byte tile)
		{
			ground[x, z] = tile;
		}

		public byte GetAir(int x, int z)
		{
			return air[x, z];
		}

		public void SetAir(int x, int z, byte tile)
		{
			air[x, z] = tile;
		}

		public void SetSky(int x, int z, byte tile)
		{
			sky[x, z] = tile;
		}
	}
}
