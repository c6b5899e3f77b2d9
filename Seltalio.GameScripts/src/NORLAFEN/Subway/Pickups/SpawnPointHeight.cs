using System;

namespace NORLAFEN.Subway.Pickups
{
	/// <summary>
	/// Flags OnGround 0x1, OnTrain 0x2 and InSky 0x4; all together give 7.
	/// </summary>
	[Flags]
	public enum SpawnPointHeight
	{
		OnGround = 0x1,
		OnTrain = 0x2,
		InSky = 0x4
	}
}
