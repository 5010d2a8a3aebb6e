/*
 * Keeps the game's mutable state as public static fields on one class, so any code in the game
 * reads and writes the same values without passing them around. No logic runs here beyond field
 * initialisers. Most fields start as simple literals, a few buffers are built when the type
 * initialises, and many arrays and lists stay null until assigned. Several groups use -1, or
 * byte.MaxValue for a byte, to mean that nothing is selected, so readers must check for those
 * values before using them as indexes.
 */
using RobLib;
using System.Collections.Generic;
using System.Linq;

namespace Game
{
	class GameState
	{
		/// <summary>
		/// Built once from width screenWidth * 2 and height screenHeight; an 80 by 25 screen, for
		/// example, gives 160 by 25. GameState has no static constructor, so the runtime may run
		/// this initialiser at any point before the first static field access, and ProgramState's
		/// size must be set by then. A later change of screen size does not resize the array.
		/// </summary>
		public static byte[,] stars = InitialisationUtil.GenerateStarField(ProgramState.screenWidth * 2, ProgramState.screenHeight, 0);

		public static bool unlimitedMode = false;
		public static bool hasFoundSanctuary = false;
		public static bool hasWormholed = false;
		public static bool parkingOrbit = false;
		public static bool dampeners = false;

		public static byte destructionCode = 0;
		public static byte destructionCountdown = 0;

		public static byte perspective = 0;
		public static byte species = 1;
		/// <summary>
		/// Fixed lengths of eight addon slots and 16 collectible slots, all starting at 0.
		/// </summary>
		public static byte[] addons = new byte[8];
		public static byte[] collectibles = new byte[16];

		public static byte selectedCrewMember = 0;
		public static byte conversationRecruitSpecies = 0;
		public static byte conversationRecruitPosition = 0;

		/// <summary>
		/// 30 rows of two shorts each, all starting at 0.
		/// </summary>
		public static short[,] cargoBay = new short[30, 2];

		public static int cosmosPosX;
		public static int cosmosPosZ;
		public static int systemPosX;
		public static int systemPosZ;
		public static int bodyPosX;
		public static int bodyPosZ;

		public static int chits = 0;
		public static int bankChits = 0;
		public static int visitedSystems = 0;
		public static int rockBlasterHighScore;

		public static int lintorianSystemIndex = 0;
		public static int beeboopSystemIndex = 0;
		public static int grogothSystemIndex = 0;

		public static int petroop;
		public static int maxPetroop;
		public static int fine;
		public static int fuelConversionTicks = 0;

		/// <summary>
		/// -1 means no current system or entity; array indexes start at 0, so check for -1 before
		/// indexing systems with this value.
		/// </summary>
		public static int inSystem = -1;
		public static int inEntity = -1;

		public static float galaxyAngle = 0;

		public static double animatedFlatSampleU = 0;
		public static double animatedFlatSampleV = 0;

		public static long cosmosClock;
		public static long generated;
		public static short mineTick = 0;
		public static short cosmosTick = 0;
		public static string headline;
		public static string originalVersion;
		/// <summary>
		/// Unlike bounties, this list starts null, so it must be assigned before anything is added
		/// to it.
		/// </summary>
		public static List<Transmission> transmissions;

		/// <summary>
		/// These arrays start null while the counts below start at 0, so each array must be
		/// assigned before any loop over it.
		/// </summary>
		public static System[] systems;
		public static Sign[] signs;
		public static Ship[] ships;
		public static CrewMember[] crewMembers;

		public static int systemCount = 0;
		public static int signCount = 0;
		public static int shipCount = 0;
		public static bool conversationCanBeRecruited = false;
		public static int zoom = 1;

		public static byte encounterCountdown = 0;

		public static byte userInterface = 0;
		public static byte room = 5;
		public static byte lastRoom = 5;

		public static byte captainsLogLine = 0;

		public static byte transitioningToPerspective;
		public static byte transitioningToRoom;
		public static byte lastPerspective = 0;

		public static short bridgeDrawOffsetX = 0;
		public static short bridgeDrawOffsetY = 0;

		public static int targetEntity;
		public static int lastSystemPosX = 0;
		public static int lastSystemPosZ = 0;
		public static int lastBodyPosX = 0;
		public static int lastBodyPosZ = 0;

		// Bridge screen ship position effect
		public static int evasionAngle = 0;

		public static bool panningView = false;
		public static int systemCamPosX = 0;
		public static int systemCamPosZ = 0;
		public static int bodyCamPosX = 0;
		public static int bodyCamPosZ = 0;
		public static int viewPanOffsetX = 0;
		public static int viewPanOffsetZ = 0;

		public static int smoothedShipAngle = 0;

		// This is the most precise method for describing a system's position
		public static float systemRealX;
		public static float systemRealZ;
		public static float systemVelocityX;
		public static float systemVelocityZ;
		public static double fov;
		public static double fovOverlap;
		public static double doubleFov;

		public static string leftBridgeChat;
		public static string rightBridgeChat;
		public static CrewMember leftBridgeCrew;
		public static CrewMember rightBridgeCrew;

		public static bool systemAvailable = false;
		public static bool bodyAvailable = false;

		public static int jobIndex = -1;

		public static bool buildMenuOpen = false;
		public static bool captainsLogOpen = false;
		public static bool transmissionsOpen = false;

		public static bool flashTransmission = false;

		public static bool cancelFlood = false;

		public static bool displayMenuHelp = false;

		public static Transmission conversation;

		public static bool destructionSystemOn = false;

		/// <summary>
		/// 256 slots each for gravity and ship particles, allocated empty; lastGravityParticle and
		/// lastShipParticle both start at 0.
		/// </summary>
		public static MovingParticle[] gravityParticles = new MovingParticle[256];

		public static ShopItem[] currentMenu;

		public static bool drawJam = false;
		public static bool drawScan = false;
		public static bool drawLongRangeScan = false;
		public static bool drawRam = false;
		public static bool drawBackAway = false;
		public static bool drawEvasion = false;
		public static bool drawFiring = false;
		public static bool drawZaps = false;
		public static bool drawGrabber = false;

		/// <summary>
		/// A single 2048 by 2048 Map3D allocated along with the class rather than on demand, so its
		/// memory is held from the first use of GameState.
		/// </summary>
		public static Map3D shipAndDockMap = new Map3D(2048, 2048, true, true);

		public static Waypoint waypointToMoveTo;

		public static float centreScale = 1; // Databases fade out the starfield as they fade in

		public static int transientPlayerTileX;
		public static int transientPlayerTileZ;
		public static int transientReflectionX;
		public static int transientReflectionZ;
		public static byte transientGroundTile = 0;
		public static byte transientGroundTileNorth = 0;
		public static byte transientGroundTileEast = 0;
		public static byte transientGroundTileSouth = 0;
		public static byte transientGroundTileWest = 0;
		public static byte transientReflectionTile = 0;
		public static byte transientAirTile = 0;
		public static byte transientAirStatus = 0;
		public static double transientCameraAngleY;
		public static bool flipSide = false;
		public static bool shields = false;
		/// <summary>
		/// seekingZoom, targetZoom, lastZoom and zoom all start at 1, and zoomReal starts at the
		/// matching 1f.
		/// </summary>
		public static int seekingZoom = 1;
		public static int targetZoom = 1;
		public static int lastZoom = 1;
		public static float zoomReal = 1f;
		public static List<Ship> transientSystemShips;
		public static List<Ship> transientBountyShips;

		public static bool energyFunnelZoomedIn = false;

		public static long lastBridgeMessageTime = -1;

		public static byte buildChoice = 0;
		public static byte menuChoice = 0;
		/// <summary>
		/// Starts as an empty list, unlike the null transmissions list, so items can be added to it
		/// at once.
		/// </summary>
		public static List<int> bounties = new List<int>();
		/// <summary>
		/// Sixteen log lines, each null until written.
		/// </summary>
		public static string[] captainsLog = new string[16];

		/// <summary>
		/// Five component flags, all false at start.
		/// </summary>
		public static bool[] shipComponents = new bool[5];
		public static byte cargoChoice = 0;
		public static byte componentChoice = 0;
		public static byte shipDirection = 0;

		public static byte lookingAtCollectible = 0;
		public static byte bridgeInterface = 0;

		// For cargo tracking
		public static short trackCargo = -1; // Cargo index to track
		public static int trackBuildTemplate = -1; // Coordinates of template
		/// <summary>
		/// A byte cannot hold -1, so byte.MaxValue (255) marks that no room is set, while the
		/// neighbouring int and short fields use -1.
		/// </summary>
		public static byte roomToPathTo = byte.MaxValue;
		public static int lastShipParticle = 0;
		public static int lastGravityParticle = 0;
		public static int lastSystem = 0;
		public static int lastEntity = 0;

		public static int viewingTransmission = 0;

		/// <summary>
		/// The wormhole, energy funnel and sign placement targets all use -1 for none set.
		/// </summary>
		public static int wormholedFromSystem = -1;
		public static int wormholeTargetSystem = -1;
		public static int energyFunnelAimSystem = -1;
		public static int energyFunnelAimEntity = -1;

		public static byte energyFunnelFired;
		public static int energyFunnelFiredPosX;
		public static int energyFunnelFiredPosY;
		public static int energyFunnelDrawToX;

		public static bool placingSign = false;
		public static int placeSignInSystem = -1;
		public static int placeSignOnEntity = -1;
		public static int placeSignAtX = -1;
		public static int placeSignAtZ = -1;

		public static bool searchingForSystem;
		public static bool searchingForShip;
		public static bool searchingForPage;

		public static int selectedShip = 0;
		public static int selectedOrder = 0;
		public static int pickedUpCargo = -1;
		public static int bankTransactionSize = 1;
		public static int hoveringSystemIndex = -1;

		public static string cosmosName;
		public static string cosmosReadout;

		// Used when generating a cosmos in a way that permits a time machine to exist
		public static string desiredCosmosName;

		public static System menuSystem;
		public static Entity menuPlanet;

		public static short transientResourceCount;
		public static short pickedResource;
		public static short pickedTileResult;
		/// <summary>
		/// Both are shorts and use -1 to mean nothing is shown.
		/// </summary>
		public static short showInfoForTile = -1;
		public static short showInfoForCrew = -1;

		public static bool magic = false;

		public static byte player3dDirection = 0;
		public static int player3dX;
		public static int player3dZ;
		public static int player3dLookingAtX;
		public static int player3dLookingAtZ;

		public static double camera3dX = 0;
		public static double camera3dY = 0;
		public static double camera3dZ = 0;
		public static double camera3dAngleX = 0;
		public static double camera3dAngleY = 0;

		/// <summary>
		/// -1 on both axes marks that no coordinate is set.
		/// </summary>
		public static int checkForSuperStructureX = -1;
		public static int checkForSuperStructureZ = -1;

		/// <summary>
		/// activeTiles starts null; firstUnusedActiveTile starts at 0, and lastActiveTile has no
		/// initialiser, so it starts at 0 as well.
		/// </summary>
		public static ActiveTile[] activeTiles;
		public static int firstUnusedActiveTile = 0;
		public static int lastActiveTile;
		public static int floodFillResets = 0;
		public static int activeTileTick;
		public static byte tileFrame = 0;

		public static int tileCount3d;
		public static int entityCount3d;
		public static int highlightedCosmos;
		public static int orbitAngle;

		public static int lastFilledX;
		public static int lastFilledZ;
		public static int pickedFromX;
		public static int pickedFromZ;
		public static int pickedFromX2;
		public static int pickedFromZ2;
		public static int drawPickerFromX;
		public static int drawPickerFromZ;
		public static int drawPickerToX;
		public static int drawPickerToZ;
		public static int drawPlacerFromX;
		public static int drawPlacerFromZ;
		public static int drawPlacerToX;
		public static int drawPlacerToZ;

		public static bool playerDataObfuscated;
		public static bool activeTilesDirty = false;

		public static bool justGenerated = false;

		public static bool atLeastOneCosmosExists = false;
		public static bool[,] fogMap3d;
		public static bool cosmosNameJustUsed = false;
		public static bool anyCosmosExists = false;
		public static bool showPlacerLines = false;
		public static bool bodyHasTerraformer = false;
		public static bool bodyHasEnergyFunnel = false;
		public static bool recalculating3dGeometry = false;

		public static int cancelFloodOnX;
		public static int cancelFloodOnZ;

		// When generating an impossible maze, this stores the shard that is unreachable
		public static int alphaShardIndex;

		public static bool[,] floodFillMap;

		public static MovingParticle[] shipParticles = new MovingParticle[256];

		public static short engineColour;

		public static int shootingStarX;
		public static int shootingStarY;

		public static CosmosInfo[] cosmosInfos;

		// Used when looping over ships after calculating potential paths, to set destinations
		public static int processShipIndex;

		// Planet 3d view
		public static float wormAngle = 0;
		public static float wormholeAngle = 0;
		public static float pulsarAngle = 0;
		public static int planet3dAngleX;
		public static int planet3dAngleY;
		public static int gasGiantAngle; // Different from other angles because spins all the way round, never back
		public static float windowScale;

		public static bool convertFuelToPetroop = false;

		// Where I am in the database
		public static DatabasePage currentDatabasePage = Resource.database;
		public static int databaseCursor = 0;
		public static bool databaseCursoring = false;
		/// <summary>
		/// Each cell of these 2D grids holds its own byte array, so the inner arrays can differ in
		/// length; all of them are null until assigned.
		/// </summary>
		public static byte[,][] databasePlanet3dRles;
		public static byte[,][] pirateDatabasePlanet3dRles;

		// Where I am in the database intro sequence
		public static int databaseIntroPositionX = 50;
		public static int databaseIntroPositionY = 20;
		public static float databaseIntroScale = 0.05f; // Slowly grows to a size to fit everything on screen
		public static short databaseIntroSequence;

		public static bool[,] databaseFadeImage;
		public static float lerpedGalaxyAngle;
		public static short[,] screenFadeImage;

		public static long transmissionStaticUpdate = 0;
		/// <summary>
		/// A 256 by 64 byte grid, all zero at start.
		/// </summary>
		public static byte[,] waveMap = new byte[256, 64];

		public static int wormholeRipTicks = 0;

		public static int phospheneX;
		public static int phospheneY;

		// Some junk just to stop the colours being changing every time the test are recompiled
		public static string twiddledShips = "";

		/// <summary>
		/// Both default to 0, unlike lastBridgeMessageTime, which starts at -1.
		/// </summary>
		public static long lastSelfDestructCountdownTime;
		public static long lastFutonJoke;
	}
}
