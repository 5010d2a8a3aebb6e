/*
 * Tests typed commands, both through Program.Main reading standard input and through
 * CommandUtil.ParseCommand called directly. The tests check each command's effect on the game
 * state and the message it leaves in ProgramState.message. Every test starts from Program.NewGame.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

// the game keeps its state in static classes, so tests run one at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
	public class CommandTests
	{
		public CommandTests()
		{
			Program.NewGame();
		}

		[Fact]
		public void ProgramReadsTypedCommandsUntilTheEndOfInput()
		{
			// Standard output is swapped for a StringWriter and restored in the finally block, so
			// a failing Main does not leave later tests writing into it.
			TextWriter console = Console.Out;
			StringWriter output = new StringWriter();
			// The input has two lines, and StringReader reports its end after them, which is where
			// Main stops reading.
			Console.SetIn(new StringReader("/2tZi;qn\n/J>F; 5 3\n"));
			Console.SetOut(output);
			try
			{
				Program.Main();
			}
			finally
			{
				Console.SetOut(console);
			}
			// Each command's message is printed on its own line ending in Environment.NewLine, and
			// the second command gives 3 of tile 5.
			Assert.Equal("Placer lines shown" + Environment.NewLine + "Received tile 5 (x3)" + Environment.NewLine, output.ToString());
			Assert.Equal(3, CargoBayUtil.GetAmount(5));
		}

		[Fact]
		public void TogglesAndGiveChangeTheGame()
		{
			bool unlimited = GameState.unlimitedMode;
			// Running the same command twice flips unlimitedMode and then flips it back, whatever
			// its value was at the start.
			CommandUtil.ParseCommand("/1vt><>};k");
			Assert.Equal(!unlimited, GameState.unlimitedMode);
			CommandUtil.ParseCommand("/1vt><>};k");
			Assert.Equal(unlimited, GameState.unlimitedMode);
			// The message reports the state after the second toggle.
			Assert.Equal(unlimited ? "Unlimited building on" : "Unlimited building off", ProgramState.message);

			// Without an amount the command gives one tile, so 1 plus 20 makes 21, and the message
			// reports the last amount given.
			CommandUtil.ParseCommand("/J>F; 7");
			CommandUtil.ParseCommand("/J>F; 7 20");
			Assert.Equal(21, CargoBayUtil.GetAmount(7));
			Assert.Equal("Received tile 7 (x20)", ProgramState.message);

			// collectibles go to the collectibles page, not the cargo bay
			CommandUtil.ParseCommand("/J>F; 245 9");
			// Tile 245 is recorded in GameState.collectibles and leaves the cargo bay amount at 0.
			Assert.True(AttributeUtil.Contains(GameState.collectibles, 245));
			Assert.Equal(0, CargoBayUtil.GetAmount(245));
			// Receiving the collectible unlocks nothing; the achievement comes only with the next
			// command.
			Assert.DoesNotContain("collectibles", Achievements.unlocked);
			CommandUtil.ParseCommand("/>k()Z");
			Assert.Contains("collectibles", Achievements.unlocked);

			CommandUtil.ParseCommand("/>kkYk");
			// That command grants all eight listed addons.
			Assert.All(new byte[] { 145, 146, 150, 151, 152, 153, 162, 163 }, addon => Assert.True(AttributeUtil.Contains(GameState.addons, addon)));
		}

		[Fact]
		public void WorldCommandsChangeTheShipAndThePlanet()
		{
			CommandUtil.ParseCommand("/>kn2>n2L2k");
			// One command opens the door cell at [30, 19] of the ship and dock map, setting
			// passable geometry and the open door texture.
			Assert.Equal(Constant3d.GEOMETRY_PASSABLE_HORIZONTAL, GameState.shipAndDockMap.geometry[30, 19]);
			Assert.Equal(Constant3d.TEX_W_STATION_DOOR_OPEN, GameState.shipAndDockMap.textures[30, 19]);

			CommandUtil.ParseCommand("/8><1<");
			// A transmission reading "Hi :)" with a catto portrait is queued and set to flash.
			Assert.Equal("Hi :)", GameState.transmissions.Single().text);
			Assert.Equal("catto", CrewUtil.GetSpecies(GameState.transmissions[0].portrait));
			Assert.True(GameState.flashTransmission);

			Entity planet = PlayerUtil.GetCurrentEntity();
			// The sky commands act on the player's current tile, set here to (10, 12), and each
			// replaces the value left by the one before.
			GameState.transientPlayerTileX = 10;
			GameState.transientPlayerTileZ = 12;
			CommandUtil.ParseCommand("/3>vJn");
			Assert.Equal(193, planet.sky[10, 12]);
			CommandUtil.ParseCommand("/itL1k");
			Assert.Equal(197, planet.sky[10, 12]);
			CommandUtil.ParseCommand("/3ZoLt");
			Assert.Equal(194, planet.sky[10, 12]);

			CommandUtil.ParseCommand("/iLL}>;n");
			// Hive tiles 220 appear in the planet's air, between 1 and 25 of them.
			Assert.InRange(planet.air.Cast<byte>().Count(tile => tile == 220), 1, 25);

			CommandUtil.ParseCommand("/i8;;no");
			// The meteor command leaves a message and a headline naming the planet and its system.
			Assert.Equal("A meteor has landed", ProgramState.message);
			Assert.Equal("Meteor strikes Homeworld in the Home system", GameState.headline);
		}

		[Fact]
		public void ShipCommandsAndReplies()
		{
			CommandUtil.ParseCommand("/oZqq");
			CommandUtil.ParseCommand("/)q>;vk");
			// Each of the two commands adds a named ship: the first a pirate with faction 5, the
			// second with faction 3.
			Assert.Equal(2, GameState.shipCount);
			Assert.Equal(5, GameState.ships[0].faction);
			Assert.Equal(3, GameState.ships[1].faction);
			Assert.False(string.IsNullOrEmpty(GameState.ships[0].name));

			// At 1024 ships the add is refused and the count stays the same.
			GameState.shipCount = 1024;
			CommandUtil.ParseCommand("/oZqq");
			Assert.Equal(1024, GameState.shipCount);

			CommandUtil.ParseCommand("/vLit>2");
			Assert.Equal("No ☺", ProgramState.message);
			CommandUtil.ParseCommand("/<>t(");
			// Both this command and unrecognised text answer with one of the same four stock
			// replies, so any of them passes.
			Assert.Contains(ProgramState.message, new[] { "Not right now.", "This isn't the time to do that.", "Maybe later.", "Reticulating splines." });
			CommandUtil.ParseCommand("nothing");
			Assert.Contains(ProgramState.message, new[] { "Not right now.", "This isn't the time to do that.", "Maybe later.", "Reticulating splines." });
		}

		[Fact]
		public void WrongCommandsWarn()
		{
			CommandUtil.ParseCommand("/J>F;");
			// The give command takes one or two parameters; zero or three are reported as a wrong
			// count.
			Assert.Equal("Wrong number of parameters", ProgramState.message);
			CommandUtil.ParseCommand("/J>F; 1 2 3");
			Assert.Equal("Wrong number of parameters", ProgramState.message);
			CommandUtil.ParseCommand("/J>F; cargo");
			Assert.Equal("Invalid command", ProgramState.message);
			// A non-number, or a tile above 255 and so outside a byte, is an invalid command.
			CommandUtil.ParseCommand("/J>F; 300");
			Assert.Equal("Invalid command", ProgramState.message);
		}
	}
}
