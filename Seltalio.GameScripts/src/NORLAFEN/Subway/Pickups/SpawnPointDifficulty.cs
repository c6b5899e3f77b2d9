using System;


namespace NORLAFEN.Subway.Pickups
{
	/// <summary>
	/// Flags Easy 0x1 and Medium 0x2; both together give 3.
	/// </summary>
	[Flags]
	public enum SpawnPointDifficulty
	{
		Easy = 0x1,
		Medium = 0x2
	}
}
