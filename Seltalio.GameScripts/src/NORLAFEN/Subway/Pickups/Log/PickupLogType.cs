/*
 * Log event kinds: start and stop pairs, spawn point registration, and pickup spawn, collect and
 * despawn.
 */
namespace NORLAFEN.Subway.Pickups.Log
{
	public enum PickupLogType
	{
		SESSION_START,
		SESSION_STOP,
		GAME_START,
		GAME_STOP,
		RUN_START,
		RUN_STOP,

		SPAWN_POINT_REGISTER,
		SPAWN_POINT_DEREGISTER,

		PICKUP_SPAWN,
		PICKUP_COLLECT,
		PICKUP_DESPAWN
	}
}
