/*
 * States numbered 0 to 4; Despawned's explicit 4 equals its positional value.
 */
namespace NORLAFEN.Subway.Pickups
{
	public enum SpawnPointState
	{
		UnspawnedAndAvailable,
		UnspawnedAndUnavailable,
		Spawned,
		SpawnedAndCollected,
		Despawned = 4
	}
}
