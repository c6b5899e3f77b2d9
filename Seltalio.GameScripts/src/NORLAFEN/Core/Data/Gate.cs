/*
 * Levels Empty (0) to Full (4), so numeric order follows listed order.
 */
namespace NORLAFEN.Core.Data
{
	public enum Gate
	{
		Empty,
		Low,
		Med,
		High,
		Full
	}
}
