/*
 * Tests the cargo bay through CargoBayUtil: giving, taking and swapping cargo and the bay's
 * capacity; jettisoning, with its repeat count and particle; and beaming cargo down onto the
 * current planet, covering both accepted and refused cases. The constructor gives each test a
 * fresh game, and a Beeper counts acknowledgements and errors from beam-downs.
 */
using Xunit;

namespace Game.Tests
{
	public class CargoBayTests
	{
		private readonly Beeper beeper = new Beeper();
		private readonly Entity planet;

		public CargoBayTests()
		{
			Program.NewGame();
			// The message is cleared so that a test can tell whether a call set one at all.
			ProgramState.message = null;
			// The flag is cleared so that the tests can see a beam-down set it.
			GameState.activeTilesDirty = false;
			planet = PlayerUtil.GetCurrentEntity();
		}

		[Fact]
		public void GiveAndTakeFillTheBay()
		{
			// Each row is a resource and its amount, so bay 0 holds 5 of tile 20 and bay 1 holds 2
			// of tile 21.
			CargoBayUtil.ResetCargoBay(new byte[,] { { 20, 5 }, { 21, 2 } });
			CargoBayUtil.Give(20, 3);
			Assert.Equal(8, CargoBayUtil.GetAmount(20));
			Assert.Equal(1, CargoBayUtil.GetBay(21));
			CargoBayUtil.Swap(0, 1);
			Assert.Equal(0, CargoBayUtil.GetBay(21));
			// Taking the whole amount empties the bay, so the resource is gone and GetBay answers
			// -1.
			CargoBayUtil.Take(21, 2);
			Assert.False(CargoBayUtil.Contains(21));
			Assert.Equal(-1, CargoBayUtil.GetBay(21));
			// taking more than there is takes nothing
			CargoBayUtil.Take(20, 9);
			Assert.Equal(8, CargoBayUtil.GetAmount(20));
			// 8 plus 32760 makes 32766.
			CargoBayUtil.Give(20, 32760);
			Assert.Equal(32766, CargoBayUtil.GetAmount(20));

			// Tiles 30 to 58 add 29 new kinds, which with tile 20 makes 30 kinds, and no warning
			// is given yet.
			for (byte resource = 30; resource < 59; resource++)
			{
				CargoBayUtil.Give(resource);
			}
			Assert.Null(ProgramState.message);
			// A new kind no longer fits, while a kind already carried can still be added to.
			Assert.False(CargoBayUtil.CanAdd(60));
			Assert.True(CargoBayUtil.CanAdd(31));
			// The refused give leaves the full-bay warning and does not store the tile.
			CargoBayUtil.Give(60);
			Assert.Equal("The cargo bay is full", ProgramState.message);
			Assert.False(CargoBayUtil.Contains(60));
		}

		[Fact]
		public void JettisonCountsRepeatsAndEmitsAParticle()
		{
			CargoBayUtil.Give(66, 3);
			CargoBayUtil.Give(67, 3);
			GameState.systemPosX = 40;
			GameState.lastGravityParticle = 255;
			// The particle takes its x from systemPosX, and the pool index wraps from 255 to 0.
			CargoBayUtil.Jettison(66);
			MovingParticle first = GameState.gravityParticles[255];
			Assert.Equal(40, first.x);
			Assert.Equal(100, first.ticks);
			Assert.Equal(66, first.type);
			Assert.Equal(0, GameState.lastGravityParticle);

			// Jettisoning the same tile again raises the count in the message to 2 and leaves 1 of
			// the 3.
			CargoBayUtil.Jettison(66);
			Assert.Equal("Jettisoned tile 66 (x2)", ProgramState.message);
			Assert.Equal(1, CargoBayUtil.GetAmount(66));
			// A different tile restarts the count at 1, and its particle lands in slot 1 with 500
			// ticks.
			CargoBayUtil.Jettison(67);
			Assert.Equal("Jettisoned tile 67 (x1)", ProgramState.message);
			Assert.Equal(500, GameState.gravityParticles[1].ticks);

			// a used particle is set going again
			GameState.lastGravityParticle = 255;
			// Slot 255 already holds the first particle, so that same object is reinitialised with
			// tile 67.
			CargoBayUtil.Jettison(67);
			Assert.Same(first, GameState.gravityParticles[255]);
			Assert.Equal(67, first.type);
		}

		[Fact]
		public void BeamingDownPlacesCargo()
		{
			// the cloning vat founds the first colony
			CargoBayUtil.Give(97, 2);
			planet.SetAir(5, 5, 103);
			// Tile 97 lands as air 121 over air 103. It raises science to 25, sets the
			// first-colony headline and marks the active tiles dirty.
			CargoBayUtil.BeamDown(beeper, 0, planet, 5, 5);
			Assert.Equal(121, planet.GetAir(5, 5));
			Assert.Equal(25, planet.ratingScience);
			Assert.Equal("First catto colony on Homeworld", GameState.headline);
			Assert.True(GameState.activeTilesDirty);
			Assert.Equal("Beamed down tile 97 (x1)", ProgramState.message);
			// The headline is cleared to show that a second vat sets none.
			GameState.headline = null;
			planet.SetAir(6, 5, 103);
			CargoBayUtil.BeamDown(beeper, 0, planet, 6, 5);
			Assert.Null(GameState.headline);
			Assert.Equal("Beamed down tile 97 (x2)", ProgramState.message);

			// picker ground takes the tile as ground
			CargoBayUtil.Give(30, 2);
			planet.SetGround(7, 7, 98);
			planet.SetAir(7, 7, 113);
			CargoBayUtil.BeamDown(beeper, 0, planet, 7, 7);
			Assert.Equal(30, planet.GetGround(7, 7));

			// random ground takes it as ground too
			planet.SetGround(8, 8, 1);
			CargoBayUtil.BeamDown(beeper, 0, planet, 8, 8);
			Assert.False(CargoBayUtil.Contains(30));

			// colonists settle on fertile ground, which stays beneath them
			CargoBayUtil.Give(161);
			planet.SetGround(9, 9, 98);
			CargoBayUtil.BeamDown(beeper, 0, planet, 9, 9);
			// GetGroundRaw shows the colonist tile, while GetGround still reports the 98 below it.
			Assert.Equal(161, planet.GetGroundRaw(9, 9));
			Assert.Equal(98, planet.GetGround(9, 9));

			// random cargo goes onto a colonist's ground
			CargoBayUtil.Give(1);
			CargoBayUtil.BeamDown(beeper, 0, planet, 9, 9);
			Assert.Equal(1, planet.GetGroundRaw(9, 9));

			// cargo onto free air over suitable ground
			GameState.activeTilesDirty = false;
			// The flag was reset so that this assertion proves the beam-down set it again.
			CargoBayUtil.Give(121);
			planet.SetGround(10, 10, 134);
			CargoBayUtil.BeamDown(beeper, 0, planet, 10, 10);
			Assert.Equal(121, planet.GetAir(10, 10));
			Assert.True(GameState.activeTilesDirty);
			// There were seven successful beam-downs: two vats, two tiles of 30, the colonists,
			// the random cargo and tile 121.
			Assert.Equal(7, beeper.acknowledgements);
			Assert.Equal(0, beeper.errors);
		}

		[Fact]
		public void BeamingDownIsRefused()
		{
			CargoBayUtil.Give(30, 9);
			GameState.shipComponents[3] = true;
			planet.SetGround(1, 1, 98);
			// With shipComponents[3] set, this beam-down is refused with the telepopper message.
			CargoBayUtil.BeamDown(beeper, 0, planet, 1, 1);
			Assert.Equal("The telepopper is damaged", ProgramState.message);
			GameState.shipComponents[3] = false;

			// occupied, then unsuitable ground
			planet.SetAir(1, 1, 121);
			CargoBayUtil.BeamDown(beeper, 0, planet, 1, 1);
			Assert.Equal("Nowhere to beam that down", ProgramState.message);
			planet.SetGround(2, 2, 0);
			CargoBayUtil.BeamDown(beeper, 0, planet, 2, 2);
			// After three refusals, all 9 tiles of 30 remain and the beeper has three errors.
			Assert.Equal(9, CargoBayUtil.GetAmount(30));
			Assert.Equal(3, beeper.errors);

			// random cargo needs fertile ground or a seed tray
			CargoBayUtil.Take(30, 9);
			CargoBayUtil.Give(1);
			planet.SetGround(3, 3, 109);
			// Ground 109 does not take random cargo, which adds a fourth error.
			CargoBayUtil.BeamDown(beeper, 0, planet, 3, 3);
			Assert.Equal(4, beeper.errors);

			CargoBayUtil.Take(1);
			CargoBayUtil.Give(161);
			planet.SetGround(4, 4, 99);
			CargoBayUtil.BeamDown(beeper, 0, planet, 4, 4);
			Assert.Equal("Colonists need no seed tray", ProgramState.message);
			// Messages are cleared between calls so that each assertion checks the newest refusal.
			ProgramState.message = null;
			planet.SetGround(4, 4, 130);
			CargoBayUtil.BeamDown(beeper, 0, planet, 4, 4);
			Assert.Equal("Nowhere to beam that down", ProgramState.message);
			ProgramState.message = null;
			planet.SetGround(4, 4, 98);
			planet.SetAir(4, 4, 218);
			CargoBayUtil.BeamDown(beeper, 0, planet, 4, 4);
			Assert.Equal("Nowhere to beam that down", ProgramState.message);
			// Ground 99, ground 130, and air 218 over ground 98 give three more errors, and the
			// colonists stay in the bay.
			Assert.Equal(7, beeper.errors);
			Assert.Equal(1, CargoBayUtil.GetAmount(161));
		}

		[Fact]
		public void FillingTheSanctuaryRevealsIt()
		{
			planet.type = 1;
			CargoBayUtil.Give(30, 9);
			for (int x = 31; x <= 33; x++)
			{
				for (int z = 15; z <= 17; z++)
				{
					// This is checked before each beam-down, so no transmission may appear until
					// the ninth tile is placed.
					Assert.Empty(GameState.transmissions);
					CargoBayUtil.BeamDown(beeper, 0, planet, x, z);
				}
			}
			// Filling x 31 to 33 and z 15 to 17 with tile 30 sends the reveal, empties the centre
			// air at (32, 16), sets its sky to 195 and uses all nine tiles.
			Assert.Equal("A sanctuary has been revealed", GameState.transmissions[0].text);
			Assert.Equal(0, planet.GetAir(32, 16));
			Assert.Equal(195, planet.sky[32, 16]);
			Assert.False(CargoBayUtil.Contains(30));
		}
	}
}
