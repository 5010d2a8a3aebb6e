/*
 * Defines the keyboard-driven menu system: numeric action ids, button visibility modes, layout
 * sizes, and a set of prebuilt menus. Each menu is a static readonly array of SdarsButton, each
 * built from an action id, a label string, a hotkey character and sometimes a visibility mode. A
 * caller assigns input and then passes the menu on screen to GetAction, which turns the held keys
 * into the id of the first matching available button, or -1. GetMenuWidth sizes a menu from its
 * widest button. The static ticks counter is rewound by Reset and advanced by Tick according to
 * ProgramState.uiAnimation, and Reset also sets every entry of availableActions back to true.
 */
using UnityEngine;



namespace Game {
	/// <summary>
	/// Static-only holder of shared menu state and data; nothing here is per instance, so ticks,
	/// lastAction, input and availableActions are the same for every caller.
	/// </summary>
	internal class Sdars {
		/// <summary>
		/// Paired boolean aliases in which BIG, RIGHT and TOP are true and SMALL, LEFT and BOTTOM
		/// are false, so two names in one pair never differ by value alone.
		/// </summary>
		public const bool
			BIG = true,
			SMALL = false,
			RIGHT = true,
			LEFT = false,
			TOP = true,
			BOTTOM = false;

		/// <summary>
		/// Visibility modes passed as the optional fourth SdarsButton argument. Buttons built with
		/// three arguments leave the mode to the SdarsButton constructor's default.
		/// </summary>
		public const byte
			ALWAYS_ON = 0,
			DYNAMIC_ON = 1,
			HIDDEN_ON = 2,
			HIDDEN_DYNAMIC_ON = 3;

		/// <summary>
		/// Each RANGE value is its HEIGHT plus its SEPARATION: big buttons give 2 + 1 = 3 and small
		/// buttons give 1 + 0 = 1. Keep that sum when changing either part. Action ids run from 1
		/// to 115 with no gaps. DIVIDER is 0 and is passed alone to the one-argument SdarsButton
		/// constructor, so 0 must never be given to a real action. MAX_ACTIONS must stay one above
		/// the highest id, because it is both the length of availableActions and the bound of the
		/// loop in Reset.
		/// </summary>
		public const short
			MAX_TICKS = 128,

			BIG_BUTTON_HEIGHT = 2,
			BIG_BUTTON_SEPARATION = 1,
			BIG_BUTTON_RANGE = 3,

			SMALL_BUTTON_HEIGHT = 1,
			SMALL_BUTTON_SEPARATION = 0,
			SMALL_BUTTON_RANGE = 1,

			DIVIDER = 0,

			ACTION_CURSOR_CONFIRM = 1,
			ACTION_CURSOR_UP = 2,
			ACTION_CURSOR_DOWN = 3,
			ACTION_CURSOR_LEFT = 4,
			ACTION_CURSOR_RIGHT = 5,
			ACTION_CTRL_CURSOR_UP = 6,
			ACTION_CTRL_CURSOR_DOWN = 7,
			ACTION_CTRL_CURSOR_LEFT = 8,
			ACTION_CTRL_CURSOR_RIGHT = 9,

			ACTION_QUIT = 10,
			ACTION_CREDITS = 11,
			ACTION_OPTIONS = 12,
			ACTION_TUTORIAL = 13,
			ACTION_GENERATION = 14,
			ACTION_PLAY = 15,

			ACTION_X = 16,
			ACTION_DISCORD = 17,
			ACTION_WEBSITE = 18,
			ACTION_BACK = 19,
			ACTION_DELETE = 20,
			ACTION_GENERATE = 21,
			ACTION_RANDOMISE = 22,
			ACTION_CATTOS = 23,
			ACTION_DOGGOS = 24,

			ACTION_ZOOM_OUT = 25,
			ACTION_ZOOM_IN = 26,

			ACTION_LOG = 27,
			ACTION_TRANSMISSIONS = 28,

			ACTION_FLAG = 29,
			ACTION_WORMHOLE = 30,
			ACTION_INFO = 31,
			ACTION_BRIDGE = 32,
			ACTION_CARGO_BAY = 33,
			ACTION_ENGINEERING = 34,
			ACTION_READYROOM = 35,
			ACTION_QUARTERS = 36,
			ACTION_DATABASE = 37,
			ACTION_JOHN = 38,
			ACTION_OVERVIEW = 39,
			ACTION_STATS = 40,
			ACTION_ACTIONS = 41,
			ACTION_OTHER_SHIPS = 42,

			ACTION_JAM = 43,
			ACTION_SCAN = 44,
			ACTION_LONG_RANGE_SCAN = 45,
			ACTION_BEAM_IN = 46,
			ACTION_BEAM_OUT = 47,
			ACTION_GRAB = 48,
			ACTION_RAM = 49,
			ACTION_BACK_AWAY = 50,
			ACTION_EVADE = 51,
			ACTION_FIRE = 52,
			ACTION_ZAP = 53,
			ACTION_SHIELDS_TOGGLE = 54,
			ACTION_PARKING_ORBIT_TOGGLE = 55,
			ACTION_INERTIAL_DAMPENERS_TOGGLE = 56,

			ACTION_NEW_ORDER = 57,
			ACTION_ORDER_HERE = 58,
			ACTION_ORDER_TYPE = 59,
			ACTION_WARN_ORDERS = 60,
			ACTION_ORDERS_ACTIVE = 61,
			ACTION_HAIL = 62,
			ACTION_TRACK = 63,

			ACTION_FILL_YARD = 64,
			ACTION_FIT_ADDON = 65,
			ACTION_MOVE_CARGO = 66,
			ACTION_PLACE_CARGO = 67,
			ACTION_JETTISON = 68,

			ACTION_UPGRADE_PETROOP_STORAGE = 69,
			ACTION_CONVERT_FUEL_TOGGLE = 70,
			ACTION_REPAIR_COMPONENT = 71,
			ACTION_REMOVE_ADDON = 72,
			ACTION_DISMISS_CREW = 73,

			ACTION_BAR_SHOP = 74,
			ACTION_PARTS_SHOP = 75,
			ACTION_ADDONS_SHOP = 76,
			ACTION_SCRAP_SHOP = 77,
			ACTION_BANK = 78,
			ACTION_ADMINISTRATION = 79,
			ACTION_PIRATE_SHOP = 80,
			ACTION_EXOTIC_SHOP = 81,
			ACTION_BUY = 82,
			ACTION_SELL = 83,
			ACTION_INSTALL = 84,

			ACTION_TALK = 85,
			ACTION_SPACEJACK = 86,
			ACTION_WORK = 87,
			ACTION_ARCADE = 88,
			ACTION_HAND_IN = 89,
			ACTION_RECRUIT = 90,

			ACTION_INCREASE = 91,
			ACTION_DECREASE = 92,
			ACTION_WITHDRAW = 93,
			ACTION_DEPOSIT = 94,
			ACTION_PAY_FINE = 95,
			ACTION_MARK = 96,

			ACTION_PLACE_SIGN = 97,
			ACTION_PLACE_PLAN = 98,
			ACTION_TOGGLE = 99,
			ACTION_FLIP = 100,
			ACTION_DECONSTRUCT = 101,
			ACTION_COLLECT = 102,
			ACTION_MINE = 103,
			ACTION_BUILD = 104,
			ACTION_BUILD_MENU_TOGGLE = 105,
			ACTION_INTERFACE = 106,
			ACTION_GO = 107,

			ACTION_SEARCH = 108,
			ACTION_PAN = 109,
			ACTION_DONT_PAN = 110,

			ACTION_CHARGE = 111,
			ACTION_PURGE = 112,
			ACTION_MAGIC = 113,
			ACTION_DESTRUCT = 114,
			ACTION_CONTINUE = 115,

			MAX_ACTIONS = 116;

		/// <summary>
		/// Plain int timing constants; nothing in this class reads them.
		/// </summary>
		public const int
			TICK = 30,
			LONG_TICK = 100;

		/// <summary>
		/// ticks stays in 0..MAX_TICKS through Reset and Tick. lastAction keeps the id of the last
		/// button matched by GetAction and is left unchanged when nothing matches.
		/// </summary>
		public static int
			ticks,
			lastAction;
		/// <summary>
		/// Must be assigned before GetAction runs on a menu that has an available button, because
		/// every key test reads a field of this object.
		/// </summary>
		public static Input input;

		/// <summary>
		/// Call this when a menu is shown afresh, so the tick counter restarts and every action is
		/// enabled again.
		/// </summary>
		public static void Reset () {
			// With animation on, the counter starts at 0 and climbs, for example to 128 after 128
			// Tick calls. With animation off it starts already at MAX_TICKS.
			ticks = ProgramState.uiAnimation ? 0 : MAX_TICKS;
			// Turns on all 116 entries. This undoes any disabling a caller did since the last
			// Reset, and it is the only place in this class that sets them to true.
			for (int i = 0; i < MAX_ACTIONS; i++) availableActions[i] = true;
		}



		/// <summary>
		/// Advances the counter by at most one per call and never past MAX_TICKS. A counter at 128
		/// stays at 128.
		/// </summary>
		public static void Tick () {
			// If animation is turned off partway through, the next call jumps straight to
			// MAX_TICKS instead of counting on.
			if (ProgramState.uiAnimation) {
				if (ticks < MAX_TICKS) ticks++;
			} else ticks = MAX_TICKS;
		}



		/// <summary>
		/// Scans the buttons in array order and returns the id of the first one that
		/// SdarsButton.ButtonAvailable accepts and whose hotkey is held. An empty menu, or a menu
		/// with no match, returns -1. Because the first match wins, two available buttons sharing a
		/// hotkey resolve to the earlier one. For example, in BODY_CONTEXT_MENU, when both 'i'
		/// buttons are available, INFO is returned, never INTERFACE.
		/// </summary>
		public static int GetAction (SdarsButton[] menu) {
			// Lowercase letters map one-to-one to letter keys. The arrow glyphs also accept W, S,
			// A and D, so in BANK_MENU pressing W returns ACTION_INCREASE. The triangle glyphs
			// need the ctrl-arrow flags. ' ' accepts space or enter, '≤' means backspace, '`'
			// means the grave key, and uppercase 'X' accepts L or escape. No other uppercase
			// letter can ever match.
			foreach (SdarsButton button in menu)
				if (SdarsButton.ButtonAvailable(button))
					if ((button.Key == 'a' && input.aKey)
						|| (button.Key == 'b' && input.bKey)
						|| (button.Key == 'c' && input.cKey)
						|| (button.Key == 'd' && input.dKey)
						|| (button.Key == 'e' && input.eKey)
						|| (button.Key == 'f' && input.fKey)
						|| (button.Key == 'g' && input.gKey)
						|| (button.Key == 'h' && input.hKey)
						|| (button.Key == 'i' && input.iKey)
						|| (button.Key == 'j' && input.jKey)
						|| (button.Key == 'k' && input.kKey)
						|| (button.Key == 'l' && input.lKey)
						|| (button.Key == 'm' && input.mKey)
						|| (button.Key == 'n' && input.nKey)
						|| (button.Key == 'o' && input.oKey)
						|| (button.Key == 'p' && input.pKey)
						|| (button.Key == 'q' && input.qKey)
						|| (button.Key == 'r' && input.rKey)
						|| (button.Key == 's' && input.sKey)
						|| (button.Key == 't' && input.tKey)
						|| (button.Key == 'u' && input.uKey)
						|| (button.Key == 'v' && input.vKey)
						|| (button.Key == 'w' && input.wKey)
						|| (button.Key == 'x' && input.xKey)
						|| (button.Key == 'y' && input.yKey)
						|| (button.Key == 'z' && input.zKey)
						|| (button.Key == '↑' && (input.upKey || input.wKey))
						|| (button.Key == '↓' && (input.downKey || input.sKey))
						|| (button.Key == '←' && (input.leftKey || input.aKey))
						|| (button.Key == '→' && (input.rightKey || input.dKey))
						|| (button.Key == '▲' && input.ctrlUpKey)
						|| (button.Key == '▼' && input.ctrlDownKey)
						|| (button.Key == '◀' && input.ctrlLeftKey)
						|| (button.Key == '▶' && input.ctrlRightKey)
						|| (button.Key == '`' && input.gravKey)
						|| (button.Key == '≤' && input.backSpaceKey)
						|| (button.Key == ' ' && (input.spaceKey || input.enterKey))
						|| (button.Key == 'X' && (input.lKey || input.escapeKey))) {
						// Recorded only on success, so a frame with no match leaves the previous
						// action in lastAction.
						lastAction = button.Id;
						return button.Id;
					}
			// -1 is the no-action result and can never clash with an id, since all ids are 0 or
			// above.
			return -1;
		}



		/// <summary>
		/// Returns the largest SdarsButton.GetWidth over the menu, with a floor of 1.
		/// </summary>
		public static int GetMenuWidth (SdarsButton[] menu) {
			// Starting at 1 makes an empty menu, or one whose buttons all report widths below 1,
			// still come out as width 1.
			int menuWidth = 1;
			// Example: buttons of widths 3, 5 and 2 raise the running maximum from 1 to 3, then to
			// 5, and 5 is returned.
			for (int i = 0 ; i < menu.Length ; i++) {
				int buttonWidth = SdarsButton.GetWidth(menu[i]);
				if (buttonWidth > menuWidth) {
					menuWidth = buttonWidth;
				}
			}
			return menuWidth;
		}



		// prefab menus

		public static readonly SdarsButton[] MAIN_MENU = {
			new SdarsButton(ACTION_PLAY, "sdarsPlay", 'p'),
			new SdarsButton(ACTION_GENERATE, "sdarsGenerate", 'g'),
			new SdarsButton(ACTION_TUTORIAL, "sdarsTutorial", 't'),
			new SdarsButton(ACTION_OPTIONS, "sdarsOptions", 'o'),
			new SdarsButton(ACTION_CREDITS, "sdarsCredits", 'c'),
			new SdarsButton(ACTION_QUIT, "sdarsQuit", 'q'),
			new SdarsButton(ACTION_DISCORD, "sdarsDiscord", 'd')
		};

		/// <summary>
		/// The order of entries inside each prebuilt menu matters. It fixes which button GetAction
		/// reaches first and, presumably, the order in which buttons are drawn.
		/// </summary>
		public static readonly SdarsButton[] CREDITS_MENU = {
			new SdarsButton(ACTION_WEBSITE, "sdarsWebsite", 's')
		};

		/// <summary>
		/// Top-level menu with the room shortcuts, log and transmissions; its Log entry is bound to
		/// the grave key.
		/// </summary>
		public static readonly SdarsButton[] EXTERIOR_GENERAL_MENU = {
			new SdarsButton(ACTION_LOG, "sdarsLog", '`'),
			new SdarsButton(ACTION_TRANSMISSIONS, "sdarsTransmissions", 'r'),
			new SdarsButton(ACTION_BRIDGE, "sdarsBridge", 'b'),
			new SdarsButton(ACTION_CARGO_BAY, "sdarsCargoBay", 'c'),
			new SdarsButton(ACTION_ENGINEERING, "sdarsEngineering", 'e'),
			new SdarsButton(ACTION_QUIT, "sdarsQuit", 'q')
		};

		/// <summary>
		/// Ship interior menu. The 'X' Leave button also fires on L and escape through GetAction,
		/// and no other entry here uses 'l'.
		/// </summary>
		public static readonly SdarsButton[] INTERIOR_SHIP_MENU = {
			new SdarsButton(ACTION_BRIDGE, "sdarsBridge", 'b'),
			new SdarsButton(ACTION_READYROOM, "sdarsReadyroom", 'm'),
			new SdarsButton(ACTION_CARGO_BAY, "sdarsCargoBay", 'c'),
			new SdarsButton(ACTION_ENGINEERING, "sdarsEngineering", 'e'),
			new SdarsButton(ACTION_QUARTERS, "sdarsQuarters", 'u'),
			new SdarsButton(ACTION_DATABASE, "sdarsDatabase", 'o'),
			new SdarsButton(ACTION_JOHN, "sdarsUnused", 'j', HIDDEN_ON),
			new SdarsButton(ACTION_LOG, "sdarsLog", '`'),
			new SdarsButton(ACTION_TRANSMISSIONS, "sdarsTransmissions", 'r'),
			new SdarsButton(ACTION_BACK, "sdarsLeave", 'X', DYNAMIC_ON),
			new SdarsButton(ACTION_QUIT, "sdarsQuit", 'q')
		};

		/// <summary>
		/// Station interior adds the shop and service buttons to the ship set. Bar shop is bound to
		/// ' ', so it also fires on enter.
		/// </summary>
		public static readonly SdarsButton[] INTERIOR_STATION_MENU = {
			new SdarsButton(ACTION_BRIDGE, "sdarsBridge", 'b'),
			new SdarsButton(ACTION_READYROOM, "sdarsReadyroom", 'm'),
			new SdarsButton(ACTION_CARGO_BAY, "sdarsCargoBay", 'c'),
			new SdarsButton(ACTION_ENGINEERING, "sdarsEngineering", 'e'),
			new SdarsButton(ACTION_QUARTERS, "sdarsQuarters", 'u'),
			new SdarsButton(ACTION_DATABASE, "sdarsDatabase", 'o'),
			new SdarsButton(ACTION_JOHN, "sdarsUnused", 'j', HIDDEN_ON),
			new SdarsButton(ACTION_BAR_SHOP, "sdarsBarShop", ' '),
			new SdarsButton(ACTION_PARTS_SHOP, "sdarsPartsShop", 'p', DYNAMIC_ON),
			new SdarsButton(ACTION_ADDONS_SHOP, "sdarsAddonsShop", 'n', DYNAMIC_ON),
			new SdarsButton(ACTION_SCRAP_SHOP, "sdarsScrapShop", 'y'),
			new SdarsButton(ACTION_BANK, "sdarsBank", 'k'),
			new SdarsButton(ACTION_ADMINISTRATION, "sdarsAdministration", 'i', DYNAMIC_ON),
			new SdarsButton(ACTION_PIRATE_SHOP, "sdarsUnused", 't', HIDDEN_DYNAMIC_ON),
			new SdarsButton(ACTION_LOG, "sdarsLog", '`'),
			new SdarsButton(ACTION_TRANSMISSIONS, "sdarsTransmissions", 'r'),
			new SdarsButton(ACTION_BACK, "sdarsLeave", 'X', DYNAMIC_ON),
			new SdarsButton(ACTION_QUIT, "sdarsQuit", 'q')
		};

		/// <summary>
		/// Planet variant of the station menu, with an exotic shop on 'x' in place of the parts,
		/// addons, scrap, administration and pirate entries.
		/// </summary>
		public static readonly SdarsButton[] INTERIOR_PLANET_MENU = {
			new SdarsButton(ACTION_BRIDGE, "sdarsBridge", 'b'),
			new SdarsButton(ACTION_READYROOM, "sdarsReadyroom", 'm'),
			new SdarsButton(ACTION_CARGO_BAY, "sdarsCargoBay", 'c'),
			new SdarsButton(ACTION_ENGINEERING, "sdarsEngineering", 'e'),
			new SdarsButton(ACTION_QUARTERS, "sdarsQuarters", 'u'),
			new SdarsButton(ACTION_DATABASE, "sdarsDatabase", 'o'),
			new SdarsButton(ACTION_JOHN, "sdarsUnused", 'j', HIDDEN_ON),
			new SdarsButton(ACTION_BAR_SHOP, "sdarsBarShop", ' '),
			new SdarsButton(ACTION_EXOTIC_SHOP, "sdarsExoticShop", 'x'),
			new SdarsButton(ACTION_BANK, "sdarsBank", 'k'),
			new SdarsButton(ACTION_LOG, "sdarsLog", '`'),
			new SdarsButton(ACTION_TRANSMISSIONS, "sdarsTransmissions", 'r'),
			new SdarsButton(ACTION_BACK, "sdarsLeave", 'X', DYNAMIC_ON),
			new SdarsButton(ACTION_QUIT, "sdarsQuit", 'q')
		};

		/// <summary>
		/// The DIVIDER entry carries no hotkey of its own; it only sits between the overview button
		/// and the general buttons.
		/// </summary>
		public static readonly SdarsButton[] ROOM_GENERAL_MENU = {
			new SdarsButton(ACTION_OVERVIEW, "sdarsOverview", 'v', DYNAMIC_ON),
			new SdarsButton(DIVIDER),
			new SdarsButton(ACTION_LOG, "sdarsLog", '`'),
			new SdarsButton(ACTION_TRANSMISSIONS, "sdarsTransmissions", 'r'),
			new SdarsButton(ACTION_BACK, "sdarsLeave", 'X'),
			new SdarsButton(ACTION_QUIT, "sdarsQuit", 'q')
		};

		/// <summary>
		/// Pan and Don't Pan share 'p' across the panning and non-panning variants, so a caller
		/// swaps between the two arrays to flip the state while keeping the same key.
		/// </summary>
		public static readonly SdarsButton[] COSMOS_NOT_PANNING_CONTEXT_MENU = {
			new SdarsButton(ACTION_ZOOM_IN, "sdarsZoomIn", 'i', DYNAMIC_ON),
			new SdarsButton(ACTION_WORMHOLE, "sdarsWormhole", 'h', DYNAMIC_ON),
			new SdarsButton(ACTION_PAN, "sdarsPan", 'p'),
			new SdarsButton(ACTION_FLAG, "sdarsFlagSystem", 'f', DYNAMIC_ON)
		};

		/// <summary>
		/// Panning variant: 'h' searches systems here instead of opening a wormhole, as it does in
		/// the non-panning menu.
		/// </summary>
		public static readonly SdarsButton[] COSMOS_PANNING_CONTEXT_MENU = {
			new SdarsButton(ACTION_SEARCH, "sdarsSearchSystems", 'h'),
			new SdarsButton(ACTION_DONT_PAN, "sdarsDontPan", 'p'),
			new SdarsButton(ACTION_FLAG, "sdarsFlagSystem", 'f', DYNAMIC_ON)
		};

		/// <summary>
		/// System view without panning adds Go, Zoom In and Zoom Out to the cosmos set.
		/// </summary>
		public static readonly SdarsButton[] SYSTEM_NOT_PANNING_CONTEXT_MENU = {
			new SdarsButton(ACTION_GO, "sdarsGo", 'g', DYNAMIC_ON),
			new SdarsButton(ACTION_WORMHOLE, "sdarsWormhole", 'h', DYNAMIC_ON),
			new SdarsButton(ACTION_FLAG, "sdarsFlagEntity", 'f', DYNAMIC_ON),
			new SdarsButton(ACTION_PAN, "sdarsPan", 'p'),
			new SdarsButton(ACTION_ZOOM_IN, "sdarsZoomIn", 'i', DYNAMIC_ON),
			new SdarsButton(ACTION_ZOOM_OUT, "sdarsZoomOut", 'o', DYNAMIC_ON)
		};

		/// <summary>
		/// Differs from the previous menu only in the 'p' entry, so both arrays can share one key
		/// layout.
		/// </summary>
		public static readonly SdarsButton[] SYSTEM_PANNING_CONTEXT_MENU = {
			new SdarsButton(ACTION_GO, "sdarsGo", 'g', DYNAMIC_ON),
			new SdarsButton(ACTION_WORMHOLE, "sdarsWormhole", 'h', DYNAMIC_ON),
			new SdarsButton(ACTION_FLAG, "sdarsFlagEntity", 'f', DYNAMIC_ON),
			new SdarsButton(ACTION_DONT_PAN, "sdarsDontPan", 'p'),
			new SdarsButton(ACTION_ZOOM_IN, "sdarsZoomIn", 'i', DYNAMIC_ON),
			new SdarsButton(ACTION_ZOOM_OUT, "sdarsZoomOut", 'o', DYNAMIC_ON)
		};

		/// <summary>
		/// Several hotkeys repeat here: 'i' for tile info and interface, and ' ' for beam up and
		/// build. When both buttons of a pair are available, the earlier one wins in GetAction, so
		/// reordering these entries changes which action a key triggers.
		/// </summary>
		public static readonly SdarsButton[] BODY_CONTEXT_MENU = {
			new SdarsButton(ACTION_TRACK, "sdarsTrackRecipe", 'k', DYNAMIC_ON),
			new SdarsButton(ACTION_PLACE_SIGN, "sdarsPlaceSign", 'n'),
			new SdarsButton(ACTION_PLACE_PLAN, "sdarsPlacePlan", 'p', DYNAMIC_ON),
			new SdarsButton(ACTION_INFO, "sdarsTileInfo", 'i', DYNAMIC_ON),
			new SdarsButton(ACTION_INTERFACE, "sdarsInterface", 'i', DYNAMIC_ON),
			new SdarsButton(ACTION_TOGGLE, "sdarsToggle", 'g', DYNAMIC_ON),
			new SdarsButton(ACTION_FLIP, "sdarsFlip", 'f', DYNAMIC_ON),
			new SdarsButton(ACTION_BEAM_IN, "sdarsBeamUp", ' ', DYNAMIC_ON),
			new SdarsButton(ACTION_BEAM_OUT, "sdarsBeamTracked", 'v', DYNAMIC_ON),
			new SdarsButton(ACTION_BUILD, "sdarsBuild", ' ', DYNAMIC_ON),
			new SdarsButton(ACTION_BUILD_MENU_TOGGLE, "sdarsBuildMenuToggle", 'u', DYNAMIC_ON),
			new SdarsButton(ACTION_DECONSTRUCT, "sdarsDeconstruct", 't', DYNAMIC_ON),
			new SdarsButton(ACTION_COLLECT, "sdarsCollect", 'l', DYNAMIC_ON),
			new SdarsButton(ACTION_MINE, "sdarsMine", 'm', DYNAMIC_ON),
			new SdarsButton(ACTION_ZOOM_OUT, "sdarsZoomOut", 'o')
		};

		/// <summary>
		/// The three bridge context menus all bind 't', so the same key steps from stats to actions
		/// to other ships as the caller swaps menus.
		/// </summary>
		public static readonly SdarsButton[] BRIDGE_STATS_CONTEXT_MENU = {
			new SdarsButton(ACTION_ACTIONS, "sdarsActions", 't', DYNAMIC_ON)
		};

		public static readonly SdarsButton[] BRIDGE_ACTIONS_CONTEXT_MENU = {
			new SdarsButton(ACTION_OTHER_SHIPS, "sdarsOtherShips", 't', DYNAMIC_ON)
		};

		public static readonly SdarsButton[] BRIDGE_OTHER_SHIPS_CONTEXT_MENU = {
			new SdarsButton(ACTION_SEARCH, "sdarsSearchShips", 'e'),
			new SdarsButton(ACTION_STATS, "sdarsStats", 't', DYNAMIC_ON)
		};

		/// <summary>
		/// 'w' and 's' are plain letters here. The menu has no arrow glyph buttons, so these keys
		/// do not double as cursor movement. The two DIVIDERs split it into attack moves, ship
		/// toggles and self-destruct.
		/// </summary>
		public static readonly SdarsButton[] BRIDGE_ACTIONS_MENU = {
			new SdarsButton(ACTION_JAM, "sdarsJam", 'j'),
			new SdarsButton(ACTION_SCAN, "sdarsScan", 'n'),
			new SdarsButton(ACTION_LONG_RANGE_SCAN, "sdarsLongRangeScan", 'o', DYNAMIC_ON),
			new SdarsButton(ACTION_BEAM_IN, "sdarsBeamIn", 'i'),
			new SdarsButton(ACTION_RAM, "sdarsRam", 'p', DYNAMIC_ON),
			new SdarsButton(ACTION_BACK_AWAY, "sdarsBackAway", 'w', DYNAMIC_ON),
			new SdarsButton(ACTION_EVADE, "sdarsEvade", 's', DYNAMIC_ON),
			new SdarsButton(ACTION_FIRE, "sdarsFire", 'f'),
			new SdarsButton(ACTION_ZAP, "sdarsZap", 'z', DYNAMIC_ON),
			new SdarsButton(ACTION_GRAB, "sdarsGrab", 'g', DYNAMIC_ON),
			new SdarsButton(DIVIDER),
			new SdarsButton(ACTION_SHIELDS_TOGGLE, "sdarsShieldsToggle", 'h'),
			new SdarsButton(ACTION_PARKING_ORBIT_TOGGLE, "sdarsParkingOrbitToggle", 'k'),
			new SdarsButton(ACTION_INERTIAL_DAMPENERS_TOGGLE, "sdarsInertialDampenersToggle", 'e'),
			new SdarsButton(DIVIDER),
			new SdarsButton(ACTION_DESTRUCT, "sdarsDestruct", 'd')
		};

		/// <summary>
		/// Left and right fleet panels for a friendly ship. They use separate letters ('n', 'h',
		/// 'm' and 'd', 'c', 'a'), so keys cannot collide if both arrays are checked.
		/// </summary>
		public static readonly SdarsButton[] BRIDGE_FLEET_MANAGEMENT_FRIEND_LEFT_MENU = {
			new SdarsButton(ACTION_NEW_ORDER, "sdarsNewOrder", 'n', DYNAMIC_ON),
			new SdarsButton(ACTION_ORDER_HERE, "sdarsOrderHere", 'h', DYNAMIC_ON),
			new SdarsButton(ACTION_WARN_ORDERS, "sdarsWarnOrders", 'm')
		};

		public static readonly SdarsButton[] BRIDGE_FLEET_MANAGEMENT_FRIEND_RIGHT_MENU = {
			new SdarsButton(ACTION_DELETE, "sdarsOrderDelete", 'd'),
			new SdarsButton(ACTION_ORDER_TYPE, "sdarsOrderType", 'c'),
			new SdarsButton(ACTION_ORDERS_ACTIVE, "sdarsOrdersActive", 'a')
		};

		/// <summary>
		/// Non-friendly ships get only hail and buy.
		/// </summary>
		public static readonly SdarsButton[] BRIDGE_FLEET_MANAGEMENT_NON_FRIEND_LEFT_MENU = {
			new SdarsButton(ACTION_HAIL, "sdarsHail", 'h', DYNAMIC_ON),
			new SdarsButton(ACTION_BUY, "sdarsBuyShip", 'u', DYNAMIC_ON)
		};

		public static readonly SdarsButton[] READYROOM_CONTEXT_MENU = {
			new SdarsButton(ACTION_INFO, "sdarsInfo", 'i', DYNAMIC_ON)
		};

		/// <summary>
		/// 'f' is bound to both fill yard and fit addon. Fill yard comes first, so it wins when
		/// both are available.
		/// </summary>
		public static readonly SdarsButton[] CARGO_BAY_CONTEXT_MENU = {
			new SdarsButton(ACTION_TRACK, "sdarsTrackCargo", 'k', DYNAMIC_ON),
			new SdarsButton(ACTION_INFO, "sdarsInfo", 'i', DYNAMIC_ON),
			new SdarsButton(ACTION_FILL_YARD, "sdarsFillYard", 'f', DYNAMIC_ON),
			new SdarsButton(ACTION_FIT_ADDON, "sdarsFitAddon", 'f', DYNAMIC_ON),
			new SdarsButton(ACTION_BEAM_OUT, "sdarsBeamDown", ' ', DYNAMIC_ON),
			new SdarsButton(ACTION_MOVE_CARGO, "sdarsMoveCargo", 'm', DYNAMIC_ON),
			new SdarsButton(ACTION_PLACE_CARGO, "sdarsPlaceCargo", 'p', DYNAMIC_ON),
			new SdarsButton(ACTION_JETTISON, "sdarsJettison", 'j', DYNAMIC_ON)
		};

		/// <summary>
		/// Convert fuel toggle has no mode argument, unlike the other entries in this menu.
		/// </summary>
		public static readonly SdarsButton[] ENGINEERING_CONTEXT_MENU = {
			new SdarsButton(ACTION_INFO, "sdarsInfo", 'i', DYNAMIC_ON),
			new SdarsButton(ACTION_REPAIR_COMPONENT, "sdarsRepairComponent", 'p', DYNAMIC_ON),
			new SdarsButton(ACTION_REMOVE_ADDON, "sdarsRemoveAddon", 'm', DYNAMIC_ON),
			new SdarsButton(ACTION_UPGRADE_PETROOP_STORAGE, "sdarsUpgradePetroopStorage", 'g', DYNAMIC_ON),
			new SdarsButton(ACTION_CONVERT_FUEL_TOGGLE, "sdarsConvertFuelToggle", 'f')
		};

		public static readonly SdarsButton[] QUARTERS_CONTEXT_MENU = {
			new SdarsButton(ACTION_INFO, "sdarsInfo", 'i', DYNAMIC_ON),
			new SdarsButton(ACTION_DISMISS_CREW, "sdarsDismissCrew", 'm', DYNAMIC_ON)
		};

		/// <summary>
		/// Bare shop menu with log, transmissions, leave and quit.
		/// </summary>
		public static readonly SdarsButton[] SHOP_GENERAL_MENU = {
			new SdarsButton(ACTION_LOG, "sdarsLog", '`'),
			new SdarsButton(ACTION_TRANSMISSIONS, "sdarsTransmissions", 'r'),
			new SdarsButton(ACTION_BACK, "sdarsLeave", 'X'),
			new SdarsButton(ACTION_QUIT, "sdarsQuit", 'q')
		};

		public static readonly SdarsButton[] SHOP_LEFT_MENU = {
			new SdarsButton(ACTION_INFO, "sdarsInfo", 'i')
		};

		/// <summary>
		/// Buy on space or enter, sell on backspace.
		/// </summary>
		public static readonly SdarsButton[] SHOP_RIGHT_MENU = {
			new SdarsButton(ACTION_BUY, "sdarsBuy", ' '),
			new SdarsButton(ACTION_SELL, "sdarsSell", '≤')
		};

		public static readonly SdarsButton[] SHOP_CONTEXT_MENU = {
			new SdarsButton(ACTION_BACK, "sdarsLeave", 'X')
		};

		public static readonly SdarsButton[] BAR_CONTEXT_MENU = {
			new SdarsButton(ACTION_ARCADE, "sdarsArcade", 'a', DYNAMIC_ON),
			new SdarsButton(ACTION_TALK, "sdarsTalk", 't'),
			new SdarsButton(ACTION_SPACEJACK, "sdarsSpacejack", 'p'),
			new SdarsButton(ACTION_WORK, "sdarsWork", 'o'),
			new SdarsButton(ACTION_BACK, "sdarsLeave", 'X')
		};

		/// <summary>
		/// Arrow glyph buttons for the bank. Through GetAction, W, S, A and D trigger increase,
		/// decrease, withdraw and deposit as well.
		/// </summary>
		public static readonly SdarsButton[] BANK_MENU = {
			new SdarsButton(ACTION_INCREASE, "sdarsIncrease", '↑'),
			new SdarsButton(ACTION_DECREASE, "sdarsDecrease", '↓'),
			new SdarsButton(ACTION_WITHDRAW, "sdarsWithdraw", '←'),
			new SdarsButton(ACTION_DEPOSIT, "sdarsDeposit", '→'),
			new SdarsButton(ACTION_BACK, "sdarsLeave", 'X')
		};

		public static readonly SdarsButton[] DATABASE_MENU = {
			new SdarsButton(ACTION_SEARCH, "sdarsSearchPage", 'h', DYNAMIC_ON)
		};

		public static readonly SdarsButton[] ADMINISTRATION_FINE_MENU = {
			new SdarsButton(ACTION_PAY_FINE, "sdarsPayFine", 'p'),
			new SdarsButton(ACTION_BACK, "sdarsLeave", 'X')
		};

		public static readonly SdarsButton[] ADMINISTRATION_BOUNTIES_MENU = {
			new SdarsButton(ACTION_HAND_IN, "sdarsHandInAll", 'h', DYNAMIC_ON),
			new SdarsButton(ACTION_MARK, "sdarsMark", 'm', DYNAMIC_ON)
		};

		public static readonly SdarsButton[] TERRAFORMER_MENU = {
			new SdarsButton(ACTION_BACK, "sdarsLeave", 'X')
		};

		/// <summary>
		/// The energy funnel menus cover the uncharged state, the charged cosmos and system views,
		/// and the aiming menus below.
		/// </summary>
		public static readonly SdarsButton[] ENERGY_FUNNEL_UNCHARGED_MENU = {
			new SdarsButton(ACTION_CHARGE, "sdarsCharge", 'f', DYNAMIC_ON),
			new SdarsButton(ACTION_BACK, "sdarsLeave", 'X')
		};

		public static readonly SdarsButton[] ENERGY_FUNNEL_CHARGED_COSMOS_MENU = {
			new SdarsButton(ACTION_ZOOM_IN, "sdarsZoomIn", 'i'),
			new SdarsButton(ACTION_SEARCH, "sdarsSearchSystems", 'h'),
			new SdarsButton(ACTION_BACK, "sdarsLeave", 'X')
		};

		public static readonly SdarsButton[] ENERGY_FUNNEL_CHARGED_SYSTEM_MENU = {
			new SdarsButton(ACTION_PURGE, "sdarsPurge", 'p', DYNAMIC_ON),
			new SdarsButton(ACTION_ZOOM_OUT, "sdarsZoomOut", 'o'),
			new SdarsButton(ACTION_BACK, "sdarsLeave", 'X')
		};

		/// <summary>
		/// Cursor-only aiming menus reuse the ACTION_CURSOR ids with a shared "sdarsUnused" label.
		/// The system aim variant allows only up and down.
		/// </summary>
		public static readonly SdarsButton[] ENERGY_FUNNEL_CHARGED_COSMOS_AIM_MENU = {
			new SdarsButton(ACTION_CURSOR_UP, "sdarsUnused", '↑', DYNAMIC_ON),
			new SdarsButton(ACTION_CURSOR_DOWN, "sdarsUnused", '↓', DYNAMIC_ON),
			new SdarsButton(ACTION_CURSOR_LEFT, "sdarsUnused", '←', DYNAMIC_ON),
			new SdarsButton(ACTION_CURSOR_RIGHT, "sdarsUnused", '→', DYNAMIC_ON)
		};

		public static readonly SdarsButton[] ENERGY_FUNNEL_CHARGED_SYSTEM_AIM_MENU = {
			new SdarsButton(ACTION_CURSOR_UP, "sdarsUnused", '↑', DYNAMIC_ON),
			new SdarsButton(ACTION_CURSOR_DOWN, "sdarsUnused", '↓', DYNAMIC_ON)
		};

		/// <summary>
		/// Install and buy are both bound to ' ' and both DYNAMIC_ON. Install is listed first, so
		/// it takes the key whenever both are available.
		/// </summary>
		public static readonly SdarsButton[] SHIP_FACTORY_MENU = {
			new SdarsButton(ACTION_INSTALL, "sdarsInstall", ' ', DYNAMIC_ON),
			new SdarsButton(ACTION_BUY, "sdarsBuy", ' ', DYNAMIC_ON),
			new SdarsButton(ACTION_INFO, "sdarsInfo", 'i'),
			new SdarsButton(ACTION_BACK, "sdarsLeave", 'X')
		};

		public static readonly SdarsButton[] PETROOP_PUMP_MENU = {
			new SdarsButton(ACTION_BUY, "sdarsBuy", ' ', DYNAMIC_ON),
			new SdarsButton(ACTION_BACK, "sdarsLeave", 'X')
		};

		/// <summary>
		/// Generic cursor menus used for navigation. Each maps to its ACTION_CURSOR id, and through
		/// GetAction also to W, A, S and D.
		/// </summary>
		public static readonly SdarsButton[] VERTICAL_MENU = {
			new SdarsButton(ACTION_CURSOR_UP, "sdarsUnused", '↑', DYNAMIC_ON),
			new SdarsButton(ACTION_CURSOR_DOWN, "sdarsUnused", '↓', DYNAMIC_ON)
		};

		public static readonly SdarsButton[] CARDINAL_MOVEMENT_MENU = {
			new SdarsButton(ACTION_CURSOR_UP, "sdarsUnused", '↑', DYNAMIC_ON),
			new SdarsButton(ACTION_CURSOR_DOWN, "sdarsUnused", '↓', DYNAMIC_ON),
			new SdarsButton(ACTION_CURSOR_LEFT, "sdarsUnused", '←', DYNAMIC_ON),
			new SdarsButton(ACTION_CURSOR_RIGHT, "sdarsUnused", '→', DYNAMIC_ON)
		};

		/// <summary>
		/// Uses the triangle glyphs, which GetAction matches only against the ctrl-arrow input
		/// flags, never against letters.
		/// </summary>
		public static readonly SdarsButton[] CTRL_VERTICAL_MENU = {
			new SdarsButton(ACTION_CTRL_CURSOR_UP, "sdarsUnused", '▲', DYNAMIC_ON),
			new SdarsButton(ACTION_CTRL_CURSOR_DOWN, "sdarsUnused", '▼', DYNAMIC_ON)
		};

		public static readonly SdarsButton[] HORIZONTAL_MENU = {
			new SdarsButton(ACTION_CURSOR_LEFT, "sdarsUnused", '←', DYNAMIC_ON),
			new SdarsButton(ACTION_CURSOR_RIGHT, "sdarsUnused", '→', DYNAMIC_ON)
		};

		/// <summary>
		/// The tutorial menus are cut-down copies of the regular ones, with far more entries marked
		/// DYNAMIC_ON, so a tutorial step can show a reduced set of buttons.
		/// </summary>
		public static readonly SdarsButton[] TUTORIAL_GENERAL_MENU = {
			new SdarsButton(ACTION_QUIT, "sdarsQuit", 'q')
		};

		public static readonly SdarsButton[] TUTORIAL_CONTINUE_MENU = {
			new SdarsButton(ACTION_CONTINUE, "sdarsContinue", 'c')
		};

		public static readonly SdarsButton[] TUTORIAL_MINOR_PLANET_MENU = {
			new SdarsButton(ACTION_ZOOM_OUT, "sdarsZoomOut", 'o')
		};

		public static readonly SdarsButton[] TUTORIAL_GO_TO_ENTITY_MENU = {
			new SdarsButton(ACTION_GO, "sdarsGo", 'g')
		};

		/// <summary>
		/// Go comes before Zoom In here, as in the system menus.
		/// </summary>
		public static readonly SdarsButton[] TUTORIAL_ZOOM_IN_MENU = {
			new SdarsButton(ACTION_GO, "sdarsGo", 'g', DYNAMIC_ON),
			new SdarsButton(ACTION_ZOOM_IN, "sdarsZoomIn", 'i')
		};

		public static readonly SdarsButton[] TUTORIAL_ZOOM_OUT_FROM_PLANET_MENU = {
			new SdarsButton(ACTION_ZOOM_OUT, "sdarsZoomOut", 'o', DYNAMIC_ON)
		};

		public static readonly SdarsButton[] TUTORIAL_OPEN_BUILD_MENU_MENU = {
			new SdarsButton(ACTION_BUILD_MENU_TOGGLE, "sdarsBuildMenuToggle", 'u'),
			new SdarsButton(ACTION_ZOOM_OUT, "sdarsZoomOut", 'o', DYNAMIC_ON)
		};

		public static readonly SdarsButton[] TUTORIAL_BUILD_MENU = {
			new SdarsButton(ACTION_BUILD, "sdarsBuild", ' ', DYNAMIC_ON),
			new SdarsButton(ACTION_BUILD_MENU_TOGGLE, "sdarsBuildMenuToggle", 'u', DYNAMIC_ON),
			new SdarsButton(ACTION_ZOOM_OUT, "sdarsZoomOut", 'o', DYNAMIC_ON)
		};

		public static readonly SdarsButton[] TUTORIAL_DESTROY_MENU = {
			new SdarsButton(ACTION_BUILD, "sdarsBuild", ' ', DYNAMIC_ON),
			new SdarsButton(ACTION_BUILD_MENU_TOGGLE, "sdarsBuildMenuToggle", 'u', DYNAMIC_ON),
			new SdarsButton(ACTION_DECONSTRUCT, "sdarsDeconstruct", 't', DYNAMIC_ON),
			new SdarsButton(ACTION_ZOOM_OUT, "sdarsZoomOut", 'o', DYNAMIC_ON)
		};

		public static readonly SdarsButton[] TUTORIAL_GENERAL_CARGO_BAY_MENU = {
			new SdarsButton(ACTION_CARGO_BAY, "sdarsCargoBay", 'c', DYNAMIC_ON),
			new SdarsButton(ACTION_QUIT, "sdarsQuit", 'q')
		};

		public static readonly SdarsButton[] TUTORIAL_CARGO_BAY_MENU = {
			new SdarsButton(ACTION_BEAM_OUT, "sdarsBeamDown", ' ', DYNAMIC_ON)
		};

		public static readonly SdarsButton[] TUTORIAL_BRIDGE_MENU = {
			new SdarsButton(ACTION_BRIDGE, "sdarsBridge", 'b', DYNAMIC_ON),
			new SdarsButton(ACTION_CARGO_BAY, "sdarsCargoBay", 'c', DYNAMIC_ON),
			new SdarsButton(ACTION_BACK, "sdarsLeave", 'X', DYNAMIC_ON),
			new SdarsButton(ACTION_QUIT, "sdarsQuit", 'q')
		};

		public static readonly SdarsButton[] TUTORIAL_BRIDGE_STATS_CONTEXT_MENU = {
			new SdarsButton(ACTION_ACTIONS, "sdarsActions", 't')
		};

		public static readonly SdarsButton[] TUTORIAL_BRIDGE_ACTIONS_CONTEXT_MENU = {
			new SdarsButton(ACTION_OTHER_SHIPS, "sdarsOtherShips", 't')
		};

		public static readonly SdarsButton[] TUTORIAL_BRIDGE_OTHER_SHIPS_CONTEXT_MENU = {
			new SdarsButton(ACTION_STATS, "sdarsStats", 't', DYNAMIC_ON)
		};

		/// <summary>
		/// Same buttons and hotkeys as BRIDGE_ACTIONS_MENU, without the dividers, toggles and
		/// destruct, and with every entry DYNAMIC_ON.
		/// </summary>
		public static readonly SdarsButton[] TUTORIAL_BRIDGE_ACTIONS_MENU = {
			new SdarsButton(ACTION_JAM, "sdarsJam", 'j', DYNAMIC_ON),
			new SdarsButton(ACTION_SCAN, "sdarsScan", 'n', DYNAMIC_ON),
			new SdarsButton(ACTION_LONG_RANGE_SCAN, "sdarsLongRangeScan", 'o', DYNAMIC_ON),
			new SdarsButton(ACTION_BEAM_IN, "sdarsBeamIn", 'i', DYNAMIC_ON),
			new SdarsButton(ACTION_RAM, "sdarsRam", 'p', DYNAMIC_ON),
			new SdarsButton(ACTION_BACK_AWAY, "sdarsBackAway", 'w', DYNAMIC_ON),
			new SdarsButton(ACTION_EVADE, "sdarsEvade", 's', DYNAMIC_ON),
			new SdarsButton(ACTION_FIRE, "sdarsFire", 'f', DYNAMIC_ON),
			new SdarsButton(ACTION_ZAP, "sdarsZap", 'z', DYNAMIC_ON),
			new SdarsButton(ACTION_GRAB, "sdarsGrab", 'g', DYNAMIC_ON)
		};

		public static readonly SdarsButton[] TUTORIAL_BRIDGE_FLEET_MANAGEMENT_FRIEND_LEFT_MENU = {
			new SdarsButton(ACTION_NEW_ORDER, "sdarsNewOrder", 'n', DYNAMIC_ON),
			new SdarsButton(ACTION_ORDER_HERE, "sdarsOrderHere", 'h', DYNAMIC_ON)
		};

		public static readonly SdarsButton[] TUTORIAL_BRIDGE_FLEET_MANAGEMENT_FRIEND_RIGHT_MENU = {
			new SdarsButton(ACTION_DELETE, "sdarsOrderDelete", 'd', DYNAMIC_ON),
			new SdarsButton(ACTION_ORDER_TYPE, "sdarsOrderType", 'c', DYNAMIC_ON)
		};

		/// <summary>
		/// Again ' ' is shared between beam up and build, and beam up wins when both are available.
		/// </summary>
		public static readonly SdarsButton[] TUTORIAL_COLLECT_PRODUCT_MENU = {
			new SdarsButton(ACTION_BEAM_IN, "sdarsBeamUp", ' ', DYNAMIC_ON),
			new SdarsButton(ACTION_BUILD, "sdarsBuild", ' ', DYNAMIC_ON),
			new SdarsButton(ACTION_BUILD_MENU_TOGGLE, "sdarsBuildMenuToggle", 'u', DYNAMIC_ON),
			new SdarsButton(ACTION_DECONSTRUCT, "sdarsDeconstruct", 't', DYNAMIC_ON),
			new SdarsButton(ACTION_COLLECT, "sdarsCollect", 'l', DYNAMIC_ON),
			new SdarsButton(ACTION_ZOOM_OUT, "sdarsZoomOut", 'o', DYNAMIC_ON)
		};

		public static readonly SdarsButton[] TUTORIAL_DOCK_MENU = {
			new SdarsButton(ACTION_INTERFACE, "sdarsInterface", 'i', DYNAMIC_ON),
			new SdarsButton(ACTION_ZOOM_OUT, "sdarsZoomOut", 'o', DYNAMIC_ON)
		};

		/// <summary>
		/// The DIVIDER separates the station actions from leave and quit.
		/// </summary>
		public static readonly SdarsButton[] TUTORIAL_STATION_MENU = {
			new SdarsButton(ACTION_CARGO_BAY, "sdarsCargoBay", 'c', DYNAMIC_ON),
			new SdarsButton(ACTION_SCRAP_SHOP, "sdarsScrapShop", 'y', DYNAMIC_ON),
			new SdarsButton(DIVIDER),
			new SdarsButton(ACTION_BACK, "sdarsLeave", 'X', DYNAMIC_ON),
			new SdarsButton(ACTION_QUIT, "sdarsQuit", 'q')
		};

		public static readonly SdarsButton[] TUTORIAL_SELL_MENU = {
			new SdarsButton(ACTION_SELL, "sdarsSell", '≤', DYNAMIC_ON)
		};

		/// <summary>
		/// Extends the tutorial station menu with a bridge entry ahead of cargo bay.
		/// </summary>
		public static readonly SdarsButton[] TUTORIAL_LEAVE_STATION_MENU = {
			new SdarsButton(ACTION_BRIDGE, "sdarsBridge", 'b', DYNAMIC_ON),
			new SdarsButton(ACTION_CARGO_BAY, "sdarsCargoBay", 'c', DYNAMIC_ON),
			new SdarsButton(ACTION_SCRAP_SHOP, "sdarsScrapShop", 'y', DYNAMIC_ON),
			new SdarsButton(DIVIDER),
			new SdarsButton(ACTION_BACK, "sdarsLeave", 'X', DYNAMIC_ON),
			new SdarsButton(ACTION_QUIT, "sdarsQuit", 'q')
		};



		/// <summary>
		/// Static initializers run in textual order, so this array is created after every menu
		/// above. Until Reset first runs, all 116 entries hold the default false.
		/// </summary>
		public static bool[] availableActions = new bool[MAX_ACTIONS];
	}
}
