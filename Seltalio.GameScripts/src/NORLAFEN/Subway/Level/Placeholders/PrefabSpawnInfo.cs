/*
 * A struct with no members; its instances carry no data.
 */
namespace NORLAFEN.Subway.Level.Placeholders
{
	public struct PrefabSpawnInfo
	{
	}
}
