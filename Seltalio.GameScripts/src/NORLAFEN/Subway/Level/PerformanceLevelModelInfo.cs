/*
 * A value type declaring no fields; every instance holds no data.
 */
namespace NORLAFEN.Subway.Level
{
	public struct PerformanceLevelModelInfo
	{
	}
}
