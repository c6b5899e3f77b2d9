/*
 * Pickup system choice; None is 0 and Version2015 is 3.
 */
namespace NORLAFEN.Subway.Pickups
{
	public enum ActivePickupSystemVersion
	{
		None,
		Version2014And2015,
		Version2014,
		Version2015
	}
}
