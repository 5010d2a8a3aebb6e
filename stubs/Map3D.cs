// Small working replacement for the maker's RobLib library, which is not part of this program: only
// Map3D, a grid of wall geometry and texture ids.
namespace RobLib
{
	public class Map3D
	{
		public readonly byte[,] geometry;
		public readonly byte[,] textures;

		public Map3D(int width, int height, bool withGeometry, bool withTextures)
		{
			if (withGeometry)
			{
				geometry = new byte[width, height];
			}
			if (withTextures)
			{
				textures = new byte[width, height];
			}
		}
	}
}
