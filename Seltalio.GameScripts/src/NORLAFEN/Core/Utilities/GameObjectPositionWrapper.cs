/*
 * A value type with no fields, so every instance carries no data.
 */
namespace NORLAFEN.Core.Utilities
{
	public struct GameObjectPositionWrapper
	{
	}
}
