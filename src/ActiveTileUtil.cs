/*
 * Manages the shared GameState.activeTiles array of registered tiles. ClearActiveTile frees a slot
 * in place. UpdateFirstFree records the lowest free slot in firstUnusedActiveTile. Sort packs the
 * used slots to the front and records how many there are in lastActiveTile.
 */
namespace Game
{
	class ActiveTileUtil
	{
		public static void ClearActiveTile(int index)
		{
			// A system index of -1 marks the slot as free for UpdateFirstFree, Sort and the
			// registration scan in EntityUtil.
			GameState.activeTiles[index] = new ActiveTile(new SystemEntityPair(-1, -1), 0, 0);
		}

		public static void UpdateFirstFree()
		{
			// The scan starts at slot 0, so the result is the lowest free slot, or the array
			// length when no slot is free.
			int index = 0;
			while (index < GameState.activeTiles.Length && GameState.activeTiles[index].pair.SystemIndex >= 0)
			{
				index++;
			}
			GameState.firstUnusedActiveTile = index;
		}

		public static void Sort()
		{
			// used slots first, in their order
			ActiveTile[] activeTiles = GameState.activeTiles;
			int used = 0;
			for (int i = 0; i < activeTiles.Length; i++)
			{
				if (activeTiles[i].pair.SystemIndex >= 0)
				{
					// Slot used is always either a free slot or this same slot, so the swap keeps
					// used entries in their order: for [free, B, C], B moves to 0, C moves to 1
					// and used ends at 2.
					ActiveTile activeTile = activeTiles[i];
					activeTiles[i] = activeTiles[used];
					activeTiles[used] = activeTile;
					used++;
				}
			}
			// one past the last used slot
			GameState.lastActiveTile = used;
		}

		public static bool AirTileTypeIsActive(byte tile)
		{
			// cloning vat (121) and hive (220)
			return tile == 121 || tile == 220;
		}
	}
}
