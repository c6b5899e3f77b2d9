/*
 * A struct declaring no fields; all its instances hold no data.
 */
namespace NORLAFEN.Core.Utilities
{
	public struct ModelInfo
	{
	}
}
