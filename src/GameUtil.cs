namespace Game
{
	class GameUtil
	{
		public static void CheckCollectibles()
		{
			// every collectible held unlocks the achievement
			for (byte i = 240; i <= 253; i++)
			{
				if (!AttributeUtil.Contains(GameState.collectibles, i))
				{
					return;
				}
			}
			Achievements.Unlock("collectibles");
		}
	}
}
