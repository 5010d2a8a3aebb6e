/*
 * Tests the Sdars menus: which action the held keys choose in a menu, how wide a menu is, and how
 * the animation tick counter behaves with ui animation on and off. Each test starts from a new
 * game with animation on and Sdars reset.
 */
using System.Reflection;
using Xunit;

namespace Game.Tests
{
	public class SdarsTests
	{
		public SdarsTests()
		{
			Program.NewGame();
			ProgramState.uiAnimation = true;
			Sdars.Reset();
		}

		[Fact]
		public void HeldKeysPickTheAvailableAction()
		{
			// Each case replaces Sdars.input with a fresh Input holding only the keys named.
			Sdars.input = new Input { pKey = true };
			Assert.Equal(Sdars.ACTION_PLAY, Sdars.GetAction(Sdars.MAIN_MENU));

			// two buttons on 'f': the first available one wins
			Sdars.input = new Input { fKey = true };
			Assert.Equal(Sdars.ACTION_FILL_YARD, Sdars.GetAction(Sdars.CARGO_BAY_CONTEXT_MENU));
			Sdars.availableActions[Sdars.ACTION_FILL_YARD] = false;
			Assert.Equal(Sdars.ACTION_FIT_ADDON, Sdars.GetAction(Sdars.CARGO_BAY_CONTEXT_MENU));
			Sdars.availableActions[Sdars.ACTION_FIT_ADDON] = false;
			// With both 'f' buttons unavailable nothing is chosen, and lastAction keeps the last
			// action that was returned.
			Assert.Equal(-1, Sdars.GetAction(Sdars.CARGO_BAY_CONTEXT_MENU));
			Assert.Equal(Sdars.ACTION_FIT_ADDON, Sdars.lastAction);

			// hidden buttons answer, dynamic hidden ones only while available
			Sdars.input = new Input { jKey = true };
			Assert.Equal(Sdars.ACTION_JOHN, Sdars.GetAction(Sdars.INTERIOR_SHIP_MENU));
			Sdars.input = new Input { tKey = true };
			Assert.Equal(Sdars.ACTION_PIRATE_SHOP, Sdars.GetAction(Sdars.INTERIOR_STATION_MENU));
			Sdars.availableActions[Sdars.ACTION_PIRATE_SHOP] = false;
			// Once the pirate shop is unavailable, its hidden button no longer answers.
			Assert.Equal(-1, Sdars.GetAction(Sdars.INTERIOR_STATION_MENU));

			// arrows answer w, s, a and d too
			Sdars.input = new Input { aKey = true };
			Assert.Equal(Sdars.ACTION_WITHDRAW, Sdars.GetAction(Sdars.BANK_MENU));
			Sdars.input = new Input { downKey = true };
			Assert.Equal(Sdars.ACTION_DECREASE, Sdars.GetAction(Sdars.BANK_MENU));
			Sdars.input = new Input { escapeKey = true };
			Assert.Equal(Sdars.ACTION_BACK, Sdars.GetAction(Sdars.BANK_MENU));

			Sdars.input = new Input();
			// With no key held the result is -1 and lastAction is unchanged.
			Assert.Equal(-1, Sdars.GetAction(Sdars.BRIDGE_ACTIONS_MENU));
			Assert.Equal(Sdars.ACTION_BACK, Sdars.lastAction);
		}

		[Fact]
		public void MenuWidthIsTheWidestLabel()
		{
			// "Generate" and "Tutorial"
			Assert.Equal(8, Sdars.GetMenuWidth(Sdars.MAIN_MENU));
			// "Inertial dampeners", with dividers between the buttons
			Assert.Equal(18, Sdars.GetMenuWidth(Sdars.BRIDGE_ACTIONS_MENU));
			Assert.Equal(1, Sdars.GetMenuWidth(Sdars.VERTICAL_MENU));
			// VERTICAL_MENU and an empty button array both measure 1.
			Assert.Equal(1, Sdars.GetMenuWidth(new SdarsButton[0]));
			// every label of every menu has its text
			foreach (FieldInfo field in typeof(Sdars).GetFields())
			{
				// GetValue(null) reads each public static field, and only those holding button
				// arrays are measured; a label missing from language.json would make GetText
				// throw.
				if (field.GetValue(null) is SdarsButton[] menu)
				{
					Assert.InRange(Sdars.GetMenuWidth(menu), 1, 30);
				}
			}
		}

		[Fact]
		public void TicksAnimateOnlyWhileAnimationIsOn()
		{
			Assert.Equal(0, Sdars.ticks);
			Sdars.Tick();
			Assert.Equal(1, Sdars.ticks);
			// Tick stops at MAX_TICKS.
			Sdars.ticks = Sdars.MAX_TICKS;
			Sdars.Tick();
			Assert.Equal(Sdars.MAX_TICKS, Sdars.ticks);

			ProgramState.uiAnimation = false;
			Sdars.availableActions[Sdars.ACTION_FILL_YARD] = false;
			// With animation off, Reset jumps the counter to MAX_TICKS and makes ACTION_FILL_YARD
			// available again.
			Sdars.Reset();
			Assert.Equal(Sdars.MAX_TICKS, Sdars.ticks);
			Assert.True(Sdars.availableActions[Sdars.ACTION_FILL_YARD]);
			ProgramState.uiAnimation = true;
			Sdars.Reset();
			Sdars.Tick();
			ProgramState.uiAnimation = false;
			// Turning animation off part way makes the next Tick jump to MAX_TICKS.
			Sdars.Tick();
			Assert.Equal(Sdars.MAX_TICKS, Sdars.ticks);
			// Animation is turned back on because this static state outlives the test.
			ProgramState.uiAnimation = true;
		}
	}
}
