/*
 * An empty class that declares no fields, constructors or methods.
 */
namespace Game
{
	class CosmosInfo
	{
	}
}
