/*
 * Normal is 0, the zeroed value; WillForcePickupType is 1.
 */
namespace NORLAFEN.Subway.Pickups
{
	public enum SpawnPointMode
	{
		Normal,
		WillForcePickupType
	}
}
