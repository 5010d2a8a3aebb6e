/*
 * Advances cosmos-wide state on each call to Process: the clock, yearly bank interest and the
 * galaxy angle. ProcessBounties keeps up to three pirate bounties, stored as ship indices. The
 * active-tile helpers rebuild GameState.activeTiles from every entity of every system. The
 * remaining methods search, prune or colour systems and store signs.
 */
using System;

/*
* Utilities related to the cosmos
*/
namespace Game
{
	class CosmosUtil
    {
		private static readonly Random random;

		static CosmosUtil()
		{
			random = new Random();
        }

		public static void Process()
        {
			GameState.cosmosClock++;
            // bank interest
            if (GameState.cosmosClock % Constant.SECONDS_IN_A_YEAR == 0)
            {
				// Interest is 5.15% per year with the fraction truncated; e.g. 1000 chits become
				// 1051.
				GameState.bankChits = (int)(GameState.bankChits * 1.0515);
            }
			// galaxy rotation effect
			GameState.galaxyAngle -= 0.2f;
			if (GameState.galaxyAngle > 360)
			{
				GameState.galaxyAngle -= 360;
			}
			// The angle only decreases, by 0.2 per call, so it wraps from below; e.g. 0.1 becomes
			// about -0.1 and then 359.9.
			if (GameState.galaxyAngle < 0)
			{
				GameState.galaxyAngle += 360;
			}
		}
		
		public static void ProcessBounties()
        {
			// make sure there are up to 3 bounties
			if (GameState.bounties.Count < 3)
			{
				bool gotOne = false;
				int pirateCount = 0;
				int someOtherShipIndex = -1;
				// search for a new pirate to put a bounty on
				for (int i = 0; i < GameState.shipCount; i++)
				{
					Ship ship = GameState.ships[i];
					if (ship != null)
					{
						if (ship.faction == 5)
						{ // pirate
							pirateCount++;
							// Pirates are visited in ship order with a 1 in 5 chance each. Once
							// one is chosen, gotOne short-circuits further draws, so a call adds
							// at most one bounty and may add none. Ships already holding a bounty
							// are skipped.
							if (!gotOne && random.Next(5) == 0 && !GameState.bounties.Contains(i))
							{ // add a bounty
								GameState.bounties.Add(i);
								gotOne = true;
							}
						} else if (someOtherShipIndex == -1 && ship.faction != 4)
						{ // doesn't work; namely asteroid
							someOtherShipIndex = i;
						}
					}
				}
				// give a ship a pirate turn if needed
				if (pirateCount <= 0 && someOtherShipIndex > -1)
				{
					// With no pirate left, the first non-null ship whose faction is neither 5 nor
					// 4 becomes one, so a later call can put a bounty on it.
					GameState.ships[someOtherShipIndex].faction = 5;
				}
			}
        }

		public static void ResetActiveTiles()
        {
			// Both tables are replaced wholesale: a 256 by 192 flood-fill map and 8192 active-tile
			// entries, each cleared through ActiveTileUtil, with lastActiveTile reset to 0.
			GameState.floodFillMap = new bool[256, 192];
			GameState.activeTiles = new ActiveTile[8192];
			for (int i = 0; i < 8192; i++)
			{
				ActiveTileUtil.ClearActiveTile(i);
			}
			GameState.lastActiveTile = 0;
        }
		
		public static void CheckForActiveTiles()
        {
            // make sure it all fits
            ActiveTileUtil.UpdateFirstFree();
			// UpdateFirstFree runs before the scan and Sort after it. Each entity is passed with
			// its system index and entity index.
			for (int i = 0; i < GameState.systemCount; i++)
			{
				System system = GameState.systems[i];
				for (int j = 0; j < system.entities.Length; j++)
				{
					EntityUtil.CheckForActiveTiles(system.entities[j], i, j);
				}
			}
            ActiveTileUtil.Sort();
		}

		public static bool TargetNextWormhole()
        {
			bool found = false;
			// look for next
			for (int i = GameState.inSystem + 1; i < GameState.systemCount; i++)
			{
				// The search wraps around: it starts after the current system and ends before it,
				// so the current system is never chosen. E.g. with type-3 systems at 1 and 3 and
				// inSystem 3 of 5, indices 4, 0 and 1 are checked and 1 is targeted. When none is
				// found, wormholeTargetSystem keeps its old value.
				if (GameState.systems[i].type == 3)
				{
					GameState.wormholeTargetSystem = i;
					found = true;
					break;
				}
			}
			// not found? search from the top
			if (!found)
			{
				for (int i = 0; i < GameState.inSystem; i++)
				{
					if (GameState.systems[i].type == 3)
					{
						GameState.wormholeTargetSystem = i;
						found = true;
						break;
					}
				}
			}
            return found;
        }

        public static void AddSign(string text, int systemIndex, int entityIndex, int x, int z)
        {
			// At 1024 signs nothing is stored and a warning is shown instead.
			if (GameState.signCount < 1024)
			{ // there is space for another sign
				GameState.signs[GameState.signCount] = new Sign(text, systemIndex, entityIndex, x, z);
				GameState.signCount++;
			} else
			{
				ProgramUtil.Warn(ProgramState.language.GetText("warnTooManySigns"));
			}
        }

		public static void CleanUpNullEntities()
		{
            // for all systems
            foreach (System system in GameState.systems)
            {
				if (system != null)
				{
                    // count odds and ends
                    int count = 0;
                    foreach (Entity entity in system.entities)
                    {
                        if (entity != null)
                        {
                            count++;
                        }
                    }
                    // procees
                    int index = 0;
                    // Two passes: the first counts the non-null entities, then the second copies
                    // them in order into an array of exactly that size. Entities after a removed
                    // one move to lower indices, and stored entity indices, such as a Sign's
                    // entityIndex, are not adjusted here.
                    Entity[] pruned = new Entity[count];
                    foreach (Entity entity in system.entities)
                    {
                        if (entity != null)
                        {
                            pruned[index] = entity;
                            index++;
                        }
                    }
                    system.entities = pruned;
                }
            }
        }

		public static int FindSystemIndex(int x, int z)
		{
            // The index counts null slots too, so it matches the position in GameState.systems.
            int index = 0;
            foreach (System system in GameState.systems)
            {
				if (system != null && system.x == x && system.z == z)
				{
					return index;
				}
                index++;
            }
			return -1;
		}

		public static short GetConnectionColour(System systemA, System systemB)
		{
			// flag connections
			if (systemA.flag > 0 && systemA.flag == systemB.flag)
			{
				// A shared nonzero flag takes priority over visited status; flag 0 never matches.
				return Constant.FLAG_COLOURS[systemA.flag];
			}
			// visited connections
			if (systemA.visited && systemB.visited)
			{
				// Both ends visited gives colour index 8; any other pair gives 15.
				return 8;
			}
			// finally
			return 15;
		}
	}
}
