/*
 * Edits a single entity in three ways: it adjusts one of three ratings, blasts a meteor crater
 * into the air layer, or registers the entity's cloning vat and hive air tiles in
 * GameState.activeTiles. CheckForActiveTiles appends each new tile at the first free slot and
 * refreshes that index before the next one is placed.
 */
using System;

namespace Game
{
	class EntityUtil
	{
		private static readonly Random random;

		static EntityUtil()
		{
			random = new Random();
		}

		public static void ModifyRating(Entity entity, int rating, int amount)
		{
			// Rating 1 is science, 2 is tourism and 3 is production; any other value changes
			// nothing.
			switch (rating)
			{
				case 1: entity.ratingScience += amount; break;
				case 2: entity.ratingTourism += amount; break;
				case 3: entity.ratingProduction += amount; break;
				default: break;
			}
		}

		public static void SmashMeteorInto(Entity entity)
		{
			// the meteor clears the air in a crater around a random tile
			int width = entity.air.GetLength(0);
			int height = entity.air.GetLength(1);
			// The crater is 5 by 5 tiles clipped to the map: a centre at (0, 0) clears only the 3
			// by 3 corner from (0, 0) to (2, 2).
			int centreX = random.Next(width);
			int centreZ = random.Next(height);
			for (int x = Math.Max(0, centreX - 2); x <= Math.Min(width - 1, centreX + 2); x++)
			{
				for (int z = Math.Max(0, centreZ - 2); z <= Math.Min(height - 1, centreZ + 2); z++)
				{
					entity.SetAir(x, z, 0);
				}
			}
			// The flag is set because a cleared tile may have held a cloning vat or hive.
			GameState.activeTilesDirty = true;
		}

		public static void CheckForActiveTiles(Entity entity, int systemIndex, int entityIndex)
		{
			for (int x = 0; x < entity.air.GetLength(0); x++)
			{
				for (int z = 0; z < entity.air.GetLength(1); z++)
				{
					if (ActiveTileUtil.AirTileTypeIsActive(entity.GetAir(x, z)))
					{
						// register it once
						bool registered = false;
						// Free slots hold system index -1, so they never match a tile being
						// checked here.
						foreach (ActiveTile activeTile in GameState.activeTiles)
						{
							if (activeTile.pair.SystemIndex == systemIndex && activeTile.pair.EntityIndex == entityIndex && activeTile.x == x && activeTile.z == z)
							{
								registered = true;
								break;
							}
						}
						// When the array is full, the tile is skipped and no message is given.
						if (!registered && GameState.firstUnusedActiveTile < GameState.activeTiles.Length)
						{
							GameState.activeTiles[GameState.firstUnusedActiveTile] = new ActiveTile(new SystemEntityPair(systemIndex, entityIndex), x, z);
							// The tile was just stored in the free slot, so the first free index
							// must be rescanned before the next tile is placed.
							ActiveTileUtil.UpdateFirstFree();
						}
					}
				}
			}
		}
	}
}
