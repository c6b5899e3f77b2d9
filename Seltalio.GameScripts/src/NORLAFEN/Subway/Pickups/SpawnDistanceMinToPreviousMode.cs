/*
 * ResetAtSessionStart is 0, the zeroed value; ResetAtRunStart is 1.
 */
namespace NORLAFEN.Subway.Pickups
{
	public enum SpawnDistanceMinToPreviousMode
	{
		ResetAtSessionStart,
		ResetAtRunStart
	}
}
