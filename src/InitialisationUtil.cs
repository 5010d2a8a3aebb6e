using System;

namespace Game
{
	class InitialisationUtil
	{
		public static byte[,] GenerateStarField(int width, int height, int seed)
		{
			// a star in about one place in fifty, of brightness 1 to 3
			Random random = new Random(seed);
			byte[,] stars = new byte[width, height];
			for (int x = 0; x < width; x++)
			{
				for (int y = 0; y < height; y++)
				{
					if (random.Next(50) == 0)
					{
						stars[x, y] = (byte)(1 + random.Next(3));
					}
				}
			}
			return stars;
		}
	}
}
