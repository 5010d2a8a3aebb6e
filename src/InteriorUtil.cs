/*
 * Writes a geometry id and a texture id into the same cell of a Map3D.
 */
using RobLib;

namespace Game
{
	class InteriorUtil
	{
		public static void ChangeTile(Map3D map, int x, int z, byte geometry, byte texture)
		{
			// ids as in Constant3d
			map.geometry[x, z] = geometry;
			map.textures[x, z] = texture;
		}
	}
}
