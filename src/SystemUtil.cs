using System;

namespace Game
{
	class SystemUtil
	{
		private static readonly Random random;

		static SystemUtil()
		{
			random = new Random();
		}

		public static void SpawnHive(System system, Entity entity)
		{
			// a hive (220) settles on a random tile of free air
			int x = random.Next(entity.air.GetLength(0));
			int z = random.Next(entity.air.GetLength(1));
			if (entity.GetAir(x, z) == 0)
			{
				entity.SetAir(x, z, 220);
				GameState.activeTilesDirty = true;
			}
		}
	}
}
