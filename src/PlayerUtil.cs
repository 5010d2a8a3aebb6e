/*
 * Finds where the player is. An index of -1 in GameState.inSystem or inEntity means none, and the
 * lookup then returns null.
 */
namespace Game
{
	class PlayerUtil
	{
		public static System GetCurrentSystem()
		{
			return GameState.inSystem == -1 ? null : GameState.systems[GameState.inSystem];
		}

		public static Entity GetCurrentEntity()
		{
			return GetCurrentEntity(GetCurrentSystem());
		}

		public static Entity GetCurrentEntity(System system)
		{
			return system == null || GameState.inEntity == -1 ? null : system.entities[GameState.inEntity];
		}
	}
}
