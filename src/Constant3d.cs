/*
 * Gathers byte constants for the 3D view: render modes, texture size, geometry kinds and three
 * separate texture id sequences, one for walls and entities, one for floors and one for ceilings.
 * Each sequence is closed by a MAX_ value one past its highest id, and the ids double as indexes
 * into lookup tables sized by that value. The static constructor fills a pair of colours per wall
 * texture through AddTexture3d and a character per geometry kind, so those tables are complete
 * once the type has initialised. Ids it skips keep the array default.
 */
namespace Game
{
	class Constant3d
	{
		/// <summary>
		/// Render mode ids run from 0 to 2; unlike the texture and geometry ids below, they start
		/// at 0.
		/// </summary>
		public const byte RENDER_MODE_3D_NORMAL = 0;
		public const byte RENDER_MODE_3D_ANTI_ALIASED = 1;
		public const byte RENDER_MODE_3D_CHUNKY = 2;

		/// <summary>
		/// TEXTURE_WIDTH and TEXTURE_HEIGHT give a 32 by 32 texel size; the HALF_ and MINUS_ONE
		/// values are literals derived from them (32 / 2 = 16, 32 - 1 = 31), so changing a size
		/// means updating them by hand.
		/// </summary>
		public const byte TEXTURE_WIDTH = 32;
		public const byte HALF_TEXTURE_WIDTH = 16;
		public const byte TEXTURE_HEIGHT = 32;
		/// <summary>
		/// 31 is the highest row index of a 32-row texture when rows are counted from 0.
		/// </summary>
		public const byte TEXTURE_HEIGHT_MINUS_ONE = 31;
		public const byte HALF_TEXTURE_HEIGHT = 16;

		public const byte MAX_WALL_DRAW_HEIGHT = 45; // Should still have room for main wall and lintel
		/// <summary>
		/// 200 fits in a byte, whose limit is 255; a larger maximum would need a wider type here.
		/// </summary>
		public const byte VERTICAL_WALL_SHARD_MAX = 200;

		public const byte SMOOTH_SHIP_ANGLE_AMOUNT = 1;

		/// <summary>
		/// Geometry ids start at 1, leaving 0 unused, and run through the maze kinds up to 21;
		/// GEOM_3D_CHARACTERS is indexed by these ids.
		/// </summary>
		public const byte GEOMETRY_SOLID = 1;
		public const byte GEOMETRY_HORIZONTAL = 2;
		public const byte GEOMETRY_LONGITUDINAL = 3;
		public const byte GEOMETRY_PASSABLE_HORIZONTAL = 4;
		public const byte GEOMETRY_PASSABLE_LONGITUDINAL = 5;
		public const byte GEOMETRY_NORTH_EAST = 6;
		public const byte GEOMETRY_SOUTH_EAST = 7;
		public const byte GEOMETRY_SOUTH_WEST = 8;
		public const byte GEOMETRY_NORTH_WEST = 9;
		public const byte GEOMETRY_BILLBOARD = 10;
		public const byte GEOMETRY_BILLBOARD_SURROUNDED = 11;
		public const byte GEOMETRY_SOLID_WITHOUT_CULL = 12;
		public const byte GEOMETRY_BILLBOARD_WITH_EXTRA = 13;
		public const byte GEOMETRY_PASSABLE_BILLBOARD = 14;

		/// <summary>
		/// Maze geometry ids continue the same sequence as the general kinds, so a new id in either
		/// group must not reuse a number from the other.
		/// </summary>
		public const byte MAZE_GEOMETRY_WALL = 15;
		public const byte MAZE_GEOMETRY_GOAL = 16;
		public const byte MAZE_GEOMETRY_DOOR_CLOSED = 17;
		public const byte MAZE_GEOMETRY_DOOR_OPEN = 18;
		public const byte MAZE_GEOMETRY_DECOR_WALL = 19;
		public const byte MAZE_GEOMETRY_CORE = 20;
		public const byte MAZE_GEOMETRY_WINDOW = 21;

		/// <summary>
		/// One past the highest geometry id (21), so an array of this length accepts every id from
		/// 0 to 21; adding a geometry id means raising this value.
		/// </summary>
		public const byte MAX_GEOMETRIES = 22;

		// Texture index 0 reserved as a NULL value due to how things are serialised
		public const byte TEX_W_STATION_WALL = 1;
		public const byte TEX_W_STATION_WALL2 = 2;
		public const byte TEX_W_STATION_WINDOW = 3;
		public const byte TEX_W_STATION_BANK = 4;
		public const byte TEX_W_STATION_DOOR_CLOSED = 5;
		public const byte TEX_W_STATION_DOOR_OPEN = 6;
		public const byte TEX_W_STATION_SCRATCHED_WINDOW = 7;
		public const byte TEX_W_STATION_SCRATCHED_DOOR_CLOSED = 8;
		public const byte TEX_W_STATION_BAR = 9;
		public const byte TEX_W_STATION_STOOL = 10;
		public const byte TEX_W_STATION_ARCADE = 11;
		public const byte TEX_W_STATION_DESK_AND_CHAIR = 12;
		public const byte TEX_W_STATION_PARTS_DOOR = 13;
		public const byte TEX_W_STATION_BAR_DOOR = 14;
		public const byte TEX_W_STATION_PIRATE_DOOR = 15;

		public const byte TEX_W_SHIP_WALL = 16;
		public const byte TEX_W_SHIP_DECOR = 17;
		public const byte TEX_W_SHIP_WINDOW = 18;
		public const byte TEX_W_SHIP_DOOR_OPEN = 19;
		public const byte TEX_W_SHIP_DOOR_CLOSED = 20;
		public const byte TEX_W_SHIP_HOLD = 21;
		public const byte TEX_W_SHIP_CORE = 22;
		public const byte TEX_W_SHIP_KIOSK = 23;
		public const byte TEX_W_SHIP_CHAIR = 24;
		public const byte TEX_W_SHIP_RAILING = 25;

		public const byte TEX_W_STATION_MAGIC = 26;

		public const byte TEX_W_SHIP_EXTERIOR = 27;

		public const byte TEX_W_SHIP_SINK = 28;
		public const byte TEX_W_SHIP_JOHN = 29;

		public const byte TEX_W_SHIP_VIEW_LEFT = 30;
		public const byte TEX_W_SHIP_VIEW_CENTRE = 31;
		public const byte TEX_W_SHIP_VIEW_RIGHT = 32;

		public const byte TEX_W_SHIP_DESK = 33;

		public const byte TEX_W_SHIP_WALL2 = 34;

		public const byte TEX_W_SHIP_BED = 35;

		public const byte TEX_W_SHIP_MACHINE = 36;
		public const byte TEX_W_SHIP_MACHINE2 = 37;
		public const byte TEX_W_SHIP_CONSOLE = 38;
		public const byte TEX_W_SHIP_CARGO_READOUT = 39;
		public const byte TEX_W_SHIP_SHELVES1 = 40;
		public const byte TEX_W_SHIP_SHELVES2 = 41;
		public const byte TEX_W_SHIP_SHELVES3 = 42;

		public const byte TEX_W_CARGO_RAW = 43;
		public const byte TEX_W_CARGO_PROCESSED = 44;
		public const byte TEX_W_CARGO_NON = 45;
		public const byte TEX_W_CARGO_VALUABLE = 46;
		public const byte TEX_W_CARGO_ADDON = 47;
		public const byte TEX_W_CARGO_CRAZY = 48;

		/// <summary>
		/// Maze wall ids 49 to 57 and the maze entity ids 58 to 61 are given no colours in the
		/// static constructor, so their colour entries stay 0.
		/// </summary>
		public const byte TEX_W_MAZE_WALL = 49;
		public const byte TEX_W_MAZE_GOAL = 50;
		public const byte TEX_W_MAZE_MAP = 51;
		public const byte TEX_W_MAZE_DOOR_CLOSED = 52;
		public const byte TEX_W_MAZE_DOOR_OPEN = 53;
		public const byte TEX_W_MAZE_JEFFERIES_TUBE = 54;
		public const byte TEX_W_MAZE_CORE_SURROUND = 55;
		public const byte TEX_W_MAZE_CORE_INTERIOR = 56;
		public const byte TEX_W_MAZE_WINDOW = 57;

		/// <summary>
		/// Entity textures (TEX_E_) share the wall texture numbering and colour tables instead of
		/// having their own, and their ids are interleaved with wall ids; for example, TEX_E_DOGGO
		/// is 68 and TEX_W_STATION_TV is 69.
		/// </summary>
		public const byte TEX_E_MAZE_POINTS = 58;
		public const byte TEX_E_MAZE_BADDY = 59;


		public const byte TEX_E_MAZE_BADDY_ATTACK = 60;
		public const byte TEX_E_MAZE_KEY = 61;

		public const byte TEX_E_CATTO = 62;
		public const byte TEX_E_BEEBOOP = 63;
		public const byte TEX_E_VECTRON = 64;


		public const byte TEX_E_LINTORIAN = 65;

		public const byte TEX_E_GROG_A = 66;
		public const byte TEX_E_GROG_B = 67;
		public const byte TEX_E_DOGGO = 68;

		public const byte TEX_W_STATION_TV = 69;

		public const byte TEX_W_STATION_BROKEN_LIGHT = 70;
		public const byte TEX_W_STATION_BROKEN_CABLE = 71;

		public const byte TEX_W_CARGO_WORKER = 72;

		public const byte TEX_W_INVISIBLE = 73;
		public const byte TEX_W_STATION_ADVERT1 = 74;
		public const byte TEX_W_STATION_ADVERT2 = 75;
		public const byte TEX_W_STATION_ADVERT3 = 76;
		public const byte TEX_W_STATION_ADVERT_STATIC = 77;
		public const byte TEX_W_STATION_MAGIC2 = 78;
		public const byte TEX_W_STATION_COOLER = 79;

		public const byte TEX_W_PIRATE_KIOSK = 80;
		public const byte TEX_W_SHIP_VIEW_DESTRUCT = 81;

		public const byte TEX_W_STATION_MAGIC3 = 82;

		public const byte TEX_W_SHIP_WALL3 = 83;

		public const byte TEX_W_SHIP_AIRLOCK_OPEN = 84;
		public const byte TEX_W_SHIP_AIRLOCK_CLOSED = 85;
		public const byte TEX_W_AIRLOCK_LIGHT = 86;
		public const byte TEX_W_AIRLOCK_WALL = 87;

		public const byte TEX_W_SHIP_WALL4 = 88;

		public const byte TEX_W_STATION_ADMINISTRATION_DESK = 89;

		public const byte TEX_E_MAZE_HEALTH = 90;

		public const byte TEX_W_PORT_WALL = 91;
		public const byte TEX_W_PORT_WALL2 = 92;
		public const byte TEX_W_PORT_BANK = 93;
		public const byte TEX_W_PORT_DOOR_CLOSED = 94;
		public const byte TEX_W_PORT_DOOR_OPEN = 95;
		public const byte TEX_W_PORT_GATE = 96;
		public const byte TEX_W_PIPE = 97;
		public const byte TEX_W_PLANT = 98;
		public const byte TEX_W_PORT_BAR_DOOR = 99;
		public const byte TEX_W_FOUNTAIN = 100;

		public const byte TEX_E_DEAD = 101;
		public const byte TEX_E_MONKE = 102;
		public const byte TEX_E_RATTO = 103;

		/// <summary>
		/// One past the highest wall or entity id (TEX_E_RATTO, 103). It sizes both colour tables,
		/// so AddTexture3d with an id of 104 or more throws IndexOutOfRangeException.
		/// </summary>
		public const byte MAX_WALL_TEXTURES = 104;

		/// <summary>
		/// Floor ids form their own sequence, starting again at 1, so a floor id equal to a wall id
		/// names a different texture: TEX_F_BLUE_METAL and TEX_W_STATION_WALL are both 1.
		/// </summary>
		public const byte TEX_F_BLUE_METAL = 1;
		public const byte TEX_F_GREEN_METAL = 2;
		public const byte TEX_F_RED_METAL = 3;
		public const byte TEX_F_PURPLE_METAL = 4;
		public const byte TEX_F_GOLD_METAL = 5;

		public const byte TEX_F_GRATE = 6;

		public const byte TEX_F_GREEN_METAL_NW = 7;
		public const byte TEX_F_GREEN_METAL_NE = 8;
		public const byte TEX_F_GREEN_METAL_SW = 9;
		public const byte TEX_F_GREEN_METAL_SE = 10;

		public const byte TEX_F_TURQUOISE_METAL_NW = 11;
		public const byte TEX_F_TURQUOISE_METAL_NE = 12;
		public const byte TEX_F_TURQUOISE_METAL_SW = 13;
		public const byte TEX_F_TURQUOISE_METAL_SE = 14;
		public const byte TEX_F_TURQUOISE_METAL = 15;

		public const byte TEX_F_MATTING = 16;

		public const byte TEX_F_BLUE_CARPET = 17;
		public const byte TEX_F_PURPLE_CARPET = 18;

		public const byte TEX_F_TURQUOISE_PATH_JUNCTION_N = 19;
		public const byte TEX_F_TURQUOISE_PATH_JUNCTION_E = 20;
		public const byte TEX_F_TURQUOISE_PATH_JUNCTION_S = 21;
		public const byte TEX_F_TURQUOISE_PATH_JUNCTION_W = 22;
		public const byte TEX_F_TURQUOISE_PATH_NS = 23;
		public const byte TEX_F_TURQUOISE_PATH_WE = 24;
		public const byte TEX_F_TURQUOISE_PATH_NW = 25;
		public const byte TEX_F_TURQUOISE_PATH_NE = 26;
		public const byte TEX_F_TURQUOISE_PATH_SW = 27;
		public const byte TEX_F_TURQUOISE_PATH_SE = 28;

		public const byte TEX_F_TILE = 29;

		public const byte TEX_F_AIRLOCK = 30;

		public const byte TEX_F_AIRLOCK_AND_MATTING = 31;

		public const byte TEX_F_AIRLOCK_AND_STATION = 32;

		public const byte TEX_F_GREEN_PATH_JUNCTION_N = 33;
		public const byte TEX_F_GREEN_PATH_JUNCTION_E = 34;
		public const byte TEX_F_GREEN_PATH_JUNCTION_S = 35;
		public const byte TEX_F_GREEN_PATH_JUNCTION_W = 36;
		public const byte TEX_F_GREEN_PATH_NS = 37;
		public const byte TEX_F_GREEN_PATH_WE = 38;
		public const byte TEX_F_GREEN_PATH_NW = 39;
		public const byte TEX_F_GREEN_PATH_NE = 40;
		public const byte TEX_F_GREEN_PATH_SW = 41;
		public const byte TEX_F_GREEN_PATH_SE = 42;

		public const byte TEX_F_TURQUOISE_PATH_X = 43;
		public const byte TEX_F_GREEN_PATH_X = 44;
		public const byte TEX_F_GOLD_PATH_X = 45;

		public const byte TEX_F_GOLD_METAL_NW = 46;
		public const byte TEX_F_GOLD_METAL_NE = 47;
		public const byte TEX_F_GOLD_METAL_SW = 48;
		public const byte TEX_F_GOLD_METAL_SE = 49;

		public const byte TEX_F_GOLD_PATH_JUNCTION_N = 50;
		public const byte TEX_F_GOLD_PATH_JUNCTION_E = 51;
		public const byte TEX_F_GOLD_PATH_JUNCTION_S = 52;
		public const byte TEX_F_GOLD_PATH_JUNCTION_W = 53;
		public const byte TEX_F_GOLD_PATH_NS = 54;
		public const byte TEX_F_GOLD_PATH_WE = 55;
		public const byte TEX_F_GOLD_PATH_NW = 56;
		public const byte TEX_F_GOLD_PATH_NE = 57;
		public const byte TEX_F_GOLD_PATH_SW = 58;
		public const byte TEX_F_GOLD_PATH_SE = 59;

		public const byte TEX_F_AIRLOCK_AND_STATION_REVERSED = 60;

		public const byte TEX_F_SOIL = 61;

		public const byte TEX_F_LITHROGEN = 62;

		public const byte TEX_F_SOFT_PLATING = 63;

		/// <summary>
		/// One past the highest floor id (TEX_F_SOFT_PLATING, 63).
		/// </summary>
		public const byte MAX_FLOOR_TEXTURES = 64;

		/// <summary>
		/// Ceiling ids are a third separate sequence starting at 1; TEX_C_METAL has the same number
		/// as TEX_F_BLUE_METAL.
		/// </summary>
		public const byte TEX_C_METAL = 1;
		public const byte TEX_C_WINDOW = 2;
		public const byte TEX_C_GRATE = 3;
		public const byte TEX_C_METAL_NW = 4;
		public const byte TEX_C_METAL_NE = 5;
		public const byte TEX_C_METAL_SW = 6;
		public const byte TEX_C_METAL_SE = 7;
		public const byte TEX_C_SCRATCHED_WINDOW = 8;

		public const byte TEX_C_LIGHT = 9;

		public const byte TEX_C_AIRLOCK = 10;

		public const byte TEX_C_SKY = 11;

		public const byte TEX_C_AWNING_N = 12;
		public const byte TEX_C_AWNING_E = 13;
		public const byte TEX_C_AWNING_S = 14;
		public const byte TEX_C_AWNING_W = 15;

		/// <summary>
		/// One past the highest ceiling id (TEX_C_AWNING_W, 15).
		/// </summary>
		public const byte MAX_CEILING_TEXTURES = 16;

		/// <summary>
		/// Front and back colour per wall or entity texture id, written only through AddTexture3d.
		/// Ids the static constructor never passes keep the default 0; these include 0, the maze
		/// ids 49 to 61 and ids 100 to 103. The fields are readonly references only, so their
		/// elements can still be changed after start-up.
		/// </summary>
		public static readonly short[] TEXTURE_3D_FRONT_COLOURS = new short[MAX_WALL_TEXTURES];
		public static readonly short[] TEXTURE_3D_BACK_COLOURS = new short[MAX_WALL_TEXTURES];

		/// <summary>
		/// Sized by MAX_GEOMETRIES; the constructor only fills ids 1 to 14, so the maze ids 15 to 21
		/// stay the default char.
		/// </summary>
		public static readonly char[] GEOM_3D_CHARACTERS = new char[MAX_GEOMETRIES];

		/// <summary>
		/// Runs once, before the first access to a non-const static field or the first call to
		/// AddTexture3d. Reading a const such as TEX_W_SHIP_WALL does not trigger it, because C#
		/// consts are compile-time values. The field initialisers that allocate the three arrays
		/// run before this body, so the indexed writes below find the arrays already allocated.
		/// </summary>
		static Constant3d()
		{
			// Each call sets both colours for one id; a second call for the same id would
			// overwrite the first. The byte constants convert to the short parameter without a
			// cast.
			AddTexture3d(TEX_W_STATION_WALL, 7, 8);
			AddTexture3d(TEX_W_STATION_WALL2, 7, 8);
			AddTexture3d(TEX_W_STATION_WINDOW, 9, 16);
			AddTexture3d(TEX_W_STATION_BANK, 6, 8);
			AddTexture3d(TEX_W_STATION_DOOR_CLOSED, 6, 8);
			AddTexture3d(TEX_W_STATION_DOOR_OPEN, 16, 16);
			AddTexture3d(TEX_W_STATION_SCRATCHED_WINDOW, 9, 16);
			AddTexture3d(TEX_W_STATION_SCRATCHED_DOOR_CLOSED, 6, 8);
			AddTexture3d(TEX_W_STATION_BAR, 0, 8);
			AddTexture3d(TEX_W_STATION_STOOL, 4, 8);
			AddTexture3d(TEX_W_STATION_ARCADE, 1, 7);
			AddTexture3d(TEX_W_STATION_DESK_AND_CHAIR, 5, 7);
			AddTexture3d(TEX_W_STATION_PARTS_DOOR, 12, 16);
			AddTexture3d(TEX_W_STATION_BAR_DOOR, 1, 16);
			AddTexture3d(TEX_W_STATION_PIRATE_DOOR, 8, 16);

			AddTexture3d(TEX_W_SHIP_WALL, 7, 8);
			AddTexture3d(TEX_W_SHIP_DECOR, 7, 8);
			AddTexture3d(TEX_W_SHIP_WINDOW, 9, 8);
			AddTexture3d(TEX_W_SHIP_DOOR_OPEN, 16, 16);
			AddTexture3d(TEX_W_SHIP_DOOR_CLOSED, 4, 8);
			AddTexture3d(TEX_W_SHIP_HOLD, 4, 0);
			AddTexture3d(TEX_W_SHIP_CORE, 5, 0);
			AddTexture3d(TEX_W_SHIP_KIOSK, 1, 7);
			AddTexture3d(TEX_W_SHIP_CHAIR, 5, 7);
			AddTexture3d(TEX_W_SHIP_RAILING, 0, 16);
			AddTexture3d(TEX_W_STATION_MAGIC, 16, 16);
			AddTexture3d(TEX_W_SHIP_EXTERIOR, 15, 15);
			AddTexture3d(TEX_W_SHIP_SINK, 15, 7);
			AddTexture3d(TEX_W_SHIP_JOHN, 12, 7);
			AddTexture3d(TEX_W_SHIP_VIEW_LEFT, 7, 8);
			AddTexture3d(TEX_W_SHIP_VIEW_CENTRE, 7, 8);
			AddTexture3d(TEX_W_SHIP_VIEW_RIGHT, 7, 8);
			AddTexture3d(TEX_W_SHIP_DESK, 15, 7);
			AddTexture3d(TEX_W_SHIP_WALL2, 7, 8);
			AddTexture3d(TEX_W_SHIP_BED, 15, 4);
			AddTexture3d(TEX_W_SHIP_MACHINE, 0, 7);
			AddTexture3d(TEX_W_SHIP_MACHINE2, 0, 7);
			AddTexture3d(TEX_W_SHIP_CONSOLE, 2, 7);
			AddTexture3d(TEX_W_SHIP_CARGO_READOUT, 0, 7);
			AddTexture3d(TEX_W_SHIP_SHELVES1, 7, 8);
			AddTexture3d(TEX_W_SHIP_SHELVES2, 7, 8);
			AddTexture3d(TEX_W_SHIP_SHELVES3, 7, 8);
			AddTexture3d(TEX_W_CARGO_RAW, 6, 16);
			AddTexture3d(TEX_W_CARGO_PROCESSED, 1, 16);
			AddTexture3d(TEX_W_CARGO_NON, 8, 16);
			AddTexture3d(TEX_W_CARGO_VALUABLE, 7, 16);
			AddTexture3d(TEX_W_CARGO_ADDON, 0, 16);
			AddTexture3d(TEX_W_CARGO_CRAZY, 4, 16);
			AddTexture3d(TEX_E_CATTO, 14, 16);
			AddTexture3d(TEX_E_BEEBOOP, 9, 16);
			AddTexture3d(TEX_E_VECTRON, 8, 16);
			AddTexture3d(TEX_E_LINTORIAN, 4, 16);
			AddTexture3d(TEX_E_GROG_A, 4, 16);
			AddTexture3d(TEX_E_GROG_B, 2, 16);
			AddTexture3d(TEX_E_DOGGO, 6, 16);
			AddTexture3d(TEX_W_STATION_TV, 0, 16);
			AddTexture3d(TEX_W_CARGO_WORKER, 15, 16);
			AddTexture3d(TEX_W_INVISIBLE, 4, 0);
			AddTexture3d(TEX_W_STATION_ADVERT1, 7, 8);
			AddTexture3d(TEX_W_STATION_ADVERT2, 7, 8);
			AddTexture3d(TEX_W_STATION_ADVERT3, 7, 8);
			AddTexture3d(TEX_W_STATION_ADVERT_STATIC, 7, 8);
			AddTexture3d(TEX_W_STATION_COOLER, 9, 7);
			AddTexture3d(TEX_W_STATION_MAGIC3, 7, 8);

			AddTexture3d(TEX_W_SHIP_WALL3, 7, 8);

			AddTexture3d(TEX_W_SHIP_AIRLOCK_OPEN, 16, 16);
			AddTexture3d(TEX_W_SHIP_AIRLOCK_CLOSED, 6, 8);
			AddTexture3d(TEX_W_AIRLOCK_WALL, 7, 8);

			AddTexture3d(TEX_W_SHIP_WALL4, 7, 8);

			AddTexture3d(TEX_W_STATION_ADMINISTRATION_DESK, 5, 7);

			AddTexture3d(TEX_W_PORT_WALL, 7, 8);
			AddTexture3d(TEX_W_PORT_WALL2, 7, 8);
			AddTexture3d(TEX_W_PORT_BANK, 6, 8);
			AddTexture3d(TEX_W_PORT_DOOR_CLOSED, 1, 8);
			AddTexture3d(TEX_W_PORT_DOOR_OPEN, 16, 16);
			AddTexture3d(TEX_W_PORT_GATE, 3, 16);
			AddTexture3d(TEX_W_PIPE, 8, 16);
			AddTexture3d(TEX_W_PLANT, 4, 16);
			AddTexture3d(TEX_W_PORT_BAR_DOOR, 4, 16);

			// Indexes are geometry ids, and index 0 keeps '\0'. Several ids share a character:
			// HORIZONTAL and PASSABLE_HORIZONTAL both give '│', so the character alone cannot tell
			// a passable kind from a blocking one.
			GEOM_3D_CHARACTERS[GEOMETRY_SOLID] = '█';
			GEOM_3D_CHARACTERS[GEOMETRY_HORIZONTAL] = '│';
			GEOM_3D_CHARACTERS[GEOMETRY_LONGITUDINAL] = '─';
			GEOM_3D_CHARACTERS[GEOMETRY_PASSABLE_HORIZONTAL] = '│';
			GEOM_3D_CHARACTERS[GEOMETRY_PASSABLE_LONGITUDINAL] = '─';
			// NORTH_EAST and SOUTH_WEST both map to '/', and SOUTH_EAST and NORTH_WEST both map to
			// '\\', the escaped form of a single backslash.
			GEOM_3D_CHARACTERS[GEOMETRY_NORTH_EAST] = '/';
			GEOM_3D_CHARACTERS[GEOMETRY_SOUTH_EAST] = '\\';
			GEOM_3D_CHARACTERS[GEOMETRY_SOUTH_WEST] = '/';
			GEOM_3D_CHARACTERS[GEOMETRY_NORTH_WEST] = '\\';
			// All three billboard kinds map to 'X', while PASSABLE_BILLBOARD maps to a blank
			// space, and SOLID_WITHOUT_CULL reuses the SOLID block.
			GEOM_3D_CHARACTERS[GEOMETRY_BILLBOARD] = 'X';
			GEOM_3D_CHARACTERS[GEOMETRY_BILLBOARD_SURROUNDED] = 'X';
			GEOM_3D_CHARACTERS[GEOMETRY_SOLID_WITHOUT_CULL] = '█';
			GEOM_3D_CHARACTERS[GEOMETRY_BILLBOARD_WITH_EXTRA] = 'X';
			GEOM_3D_CHARACTERS[GEOMETRY_PASSABLE_BILLBOARD] = ' ';
		}

		/// <summary>
		/// Public and callable after start-up, so it can replace the colours of any wall or entity
		/// id. Any index outside 0 to 103 throws IndexOutOfRangeException at the first write,
		/// before either array changes.
		/// </summary>
		public static void AddTexture3d(short index, short frontColour, short backColour)
		{
			TEXTURE_3D_FRONT_COLOURS[index] = frontColour;
			TEXTURE_3D_BACK_COLOURS[index] = backColour;
		}

		/// <summary>
		/// Two float scale factors, 0.15 for rounded entities and 0.2 for flat ones, given here as
		/// bare values with nothing derived from them in this class.
		/// </summary>
		public const float ROUNDED_ENTITY_MAP_SCALE = 0.15f;
		public const float FLAT_ENTITY_MAP_SCALE = 0.2f;
	}
}
