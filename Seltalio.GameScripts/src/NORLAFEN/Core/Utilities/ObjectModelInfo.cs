/*
 * A value type without members; its default instance is the only state.
 */
namespace NORLAFEN.Core.Utilities
{
	public struct ObjectModelInfo
	{
	}
}
