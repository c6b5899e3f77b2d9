/*
 * A struct with no fields or methods, so it carries no data.
 */
namespace NORLAFEN.Core.Utilities
{
	public struct SubMeshInfo
	{
	}
}
