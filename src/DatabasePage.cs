/*
 * An empty class; Resource holds the single DatabasePage instance.
 */
namespace Game
{
	class DatabasePage
	{
	}
}
