/*
 * Tests CosmosUtil's galaxy-wide upkeep: yearly interest and galaxy rotation, bounties on pirate
 * ships, wormhole targeting, system lookup and connection colours, entity and sign bookkeeping,
 * and active tile registration across systems. Two helpers build minimal systems and add ships to
 * GameState.
 */
using System.Collections.Generic;
using Xunit;

namespace Game.Tests
{
	public class CosmosTests
	{
		public CosmosTests()
		{
			Program.NewGame();
		}

		private static System MakeSystem(int x, byte type)
		{
			// The z coordinate is the negated x, so a system made with 8 sits at (8, -8), and it
			// holds one entity.
			return new System { name = "S" + x, x = x, z = -x, type = type, entities = new Entity[] { new Entity("E" + x, 0) } };
		}

		private static void AddShip(byte faction)
		{
			// The post-increment stores the ship at the next free index and counts it.
			GameState.ships[GameState.shipCount++] = new Ship("ship", faction, 1, 0, 0, 0, 0, 0, 0, 0, true);
		}

		[Fact]
		public void AYearOfTicksPaysInterest()
		{
			GameState.bankChits = 10000;
			// The clock starts two seconds short of a year, so the first Process call pays nothing
			// and the second pays interest.
			GameState.cosmosClock = Constant.SECONDS_IN_A_YEAR - 2;
			GameState.galaxyAngle = 0.1f;
			CosmosUtil.Process();
			Assert.Equal(10000, GameState.bankChits);
			// The angle steps from 0.1 down by 0.2 and wraps to 359.9; the comparison is to three
			// decimal places.
			Assert.Equal(359.9f, GameState.galaxyAngle, 3);
			CosmosUtil.Process();
			// 10000 chits earn 515, which is 5.15 percent.
			Assert.Equal(10515, GameState.bankChits);
		}

		[Fact]
		public void BountiesGoOnPirates()
		{
			AddShip(4);
			AddShip(3);
			AddShip(3);
			// with no pirate, the first ship that is not an asteroid turns pirate
			CosmosUtil.ProcessBounties();
			Assert.Equal(new byte[] { 4, 5, 3 }, new[] { GameState.ships[0].faction, GameState.ships[1].faction, GameState.ships[2].faction });
			Assert.Empty(GameState.bounties);

			AddShip(5);
			AddShip(5);
			AddShip(5);
			AddShip(5);
			// With four more pirates, 500 rounds settle on exactly three bounties, all distinct
			// and all on pirates, and the ship at index 2 is still faction 3 afterwards.
			for (int i = 0; i < 500; i++)
			{
				CosmosUtil.ProcessBounties();
			}
			Assert.Equal(3, GameState.bounties.Count);
			Assert.Equal(3, new HashSet<int>(GameState.bounties).Count);
			Assert.All(GameState.bounties, index => Assert.Equal(5, GameState.ships[index].faction));
			Assert.Equal(3, GameState.ships[2].faction);
		}

		[Fact]
		public void WormholesAreTargetedInTurn()
		{
			// Systems 1 and 4 have type 3 and are the wormholes.
			GameState.systems = new System[] { MakeSystem(0, 0), MakeSystem(1, 3), MakeSystem(2, 0), MakeSystem(3, 0), MakeSystem(4, 3) };
			GameState.systemCount = 5;
			GameState.inSystem = 2;
			// From system 2 the next wormhole after it is 4; from system 4 the search wraps round
			// to 1.
			Assert.True(CosmosUtil.TargetNextWormhole());
			Assert.Equal(4, GameState.wormholeTargetSystem);
			GameState.inSystem = 4;
			Assert.True(CosmosUtil.TargetNextWormhole());
			Assert.Equal(1, GameState.wormholeTargetSystem);
			GameState.systems[1].type = 0;
			// With system 4 as the only wormhole left, the player's own system is not chosen, so
			// the call fails and the old target stays.
			Assert.False(CosmosUtil.TargetNextWormhole());
			Assert.Equal(1, GameState.wormholeTargetSystem);
		}

		[Fact]
		public void SystemsAreFoundAndConnectionsColoured()
		{
			System a = MakeSystem(7, 0);
			System b = MakeSystem(8, 0);
			GameState.systems = new System[] { a, null, b };
			// The null entry at index 1 is skipped, and a position with no system gives -1.
			Assert.Equal(2, CosmosUtil.FindSystemIndex(8, -8));
			Assert.Equal(-1, CosmosUtil.FindSystemIndex(8, 8));

			// The colour is 15 until both systems are visited, then 8, and it becomes the flag
			// colour only when both share flag 2.
			Assert.Equal(15, CosmosUtil.GetConnectionColour(a, b));
			a.visited = true;
			Assert.Equal(15, CosmosUtil.GetConnectionColour(a, b));
			b.visited = true;
			Assert.Equal(8, CosmosUtil.GetConnectionColour(a, b));
			a.flag = 2;
			Assert.Equal(8, CosmosUtil.GetConnectionColour(a, b));
			b.flag = 2;
			Assert.Equal(Constant.FLAG_COLOURS[2], CosmosUtil.GetConnectionColour(a, b));
		}

		[Fact]
		public void NullEntitiesAreCleanedUp()
		{
			Entity planet = GameState.systems[0].entities[0];
			GameState.systems[0].entities = new Entity[] { null, planet, null };
			// The null entries are removed and the array shrinks to the one entity.
			CosmosUtil.CleanUpNullEntities();
			Assert.Equal(new[] { planet }, GameState.systems[0].entities);
		}

		[Fact]
		public void SignsStopAtTheLimit()
		{
			CosmosUtil.AddSign("here", 0, 0, 3, 4);
			Assert.Equal("here", GameState.signs[0].text);
			// At 1024 signs a further sign is refused with a message and the count stays the same;
			// the message is cleared first so that the assertion sees it set by this call.
			GameState.signCount = 1024;
			ProgramState.message = null;
			CosmosUtil.AddSign("one more", 0, 0, 3, 4);
			Assert.Equal("Too many signs", ProgramState.message);
			Assert.Equal(1024, GameState.signCount);
		}

		[Fact]
		public void ActiveTilesAreFoundOnceAndSorted()
		{
			GameState.systems = new System[] { GameState.systems[0], MakeSystem(1, 0) };
			GameState.systemCount = 2;
			Entity planet = GameState.systems[0].entities[0];
			// Air 121 and 220 are active and 30 is not, so two tiles should be found across the
			// two systems.
			planet.SetAir(3, 4, 121);
			planet.SetAir(5, 6, 30);
			GameState.systems[1].entities[0].SetAir(7, 8, 220);
			CosmosUtil.ResetActiveTiles();
			// After the reset every slot is free, so the first free slot is 0.
			ActiveTileUtil.UpdateFirstFree();
			Assert.Equal(0, GameState.firstUnusedActiveTile);

			CosmosUtil.CheckForActiveTiles();
			// The second scan finds both tiles already registered and adds nothing.
			CosmosUtil.CheckForActiveTiles();
			Assert.Equal(2, GameState.lastActiveTile);
			Assert.Equal(2, GameState.firstUnusedActiveTile);
			ActiveTile second = GameState.activeTiles[1];
			Assert.Equal((1, 0, 7, 8), (second.pair.SystemIndex, second.pair.EntityIndex, second.x, second.z));

			ActiveTileUtil.ClearActiveTile(0);
			// Slot 0 is freed, so Sort moves the system 1 entry into slot 0 and one used slot
			// remains.
			ActiveTileUtil.Sort();
			Assert.Same(second, GameState.activeTiles[0]);
			Assert.Equal(1, GameState.lastActiveTile);
		}
	}
}
