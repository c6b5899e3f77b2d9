/*
 * Despite its name, this struct declares no fields and holds no values.
 */
namespace NORLAFEN.Subway.Level
{
	public struct TargetWeightPair
	{
	}
}
