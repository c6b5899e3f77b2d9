using System;


namespace NORLAFEN.Subway.Pickups
{
	/// <summary>
	/// Bit flags 0x1 to 0x20, with no member equal to zero.
	/// </summary>
	[Flags]
	public enum PickerType
	{
		Default = 0x1,
		LetterHuntDaily = 0x2,
		TokenHunt = 0x4,
		SuperMysteryBox = 0x8,
		MysteryPowerUp = 0x10,
		XTest = 0x20
	}
}
