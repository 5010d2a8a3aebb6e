namespace Game
{
	class TileUtil
	{
		// the sanctuary stands at the centre of a small world
		public const int SANCTUARY_X = 32;
		public const int SANCTUARY_Z = 16;

		public static bool IsPickerGround(byte tile)
		{
			// grass (98) takes custom tiles
			return tile == 98;
		}

		public static bool IsPassable(byte tile)
		{
			// free air (0), and 218, which can be passed but not beamed onto
			return tile == 0 || tile == 218;
		}

		public static bool SanctuaryCompleted(Entity entity)
		{
			// something is beamed onto every tile around the centre
			for (int x = SANCTUARY_X - 1; x <= SANCTUARY_X + 1; x++)
			{
				for (int z = SANCTUARY_Z - 1; z <= SANCTUARY_Z + 1; z++)
				{
					if (entity.GetAir(x, z) == 0)
					{
						return false;
					}
				}
			}
			return true;
		}

		public static void ClearSanctuary(Entity entity)
		{
			for (int x = SANCTUARY_X - 1; x <= SANCTUARY_X + 1; x++)
			{
				for (int z = SANCTUARY_Z - 1; z <= SANCTUARY_Z + 1; z++)
				{
					entity.SetAir(x, z, 0);
				}
			}
		}

		public static void GenerateSanctuaryCloud(Entity entity, int x, int z)
		{
			// a round cloud (195) in the sky over the sanctuary
			for (int i = x - 4; i <= x + 4; i++)
			{
				for (int j = z - 4; j <= z + 4; j++)
				{
					if ((i - x) * (i - x) + (j - z) * (j - z) <= 16)
					{
						entity.SetSky(i, j, 195);
					}
				}
			}
		}
	}
}
