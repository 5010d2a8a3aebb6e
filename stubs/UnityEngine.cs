// Stand-in for the game engine, which is not part of this program: the engine front end is not
// rebuilt, so this only declares the namespace that the game's files use.
namespace UnityEngine
{
}
