using System;


namespace NORLAFEN.Subway.Pickups
{
	/// <summary>
	/// Twelve bit flags, one per pickup kind, from 0x1 to 0x800; all together give 0xFFF, and none
	/// is 0.
	/// </summary>
	[Flags]
	public enum PickupType
	{
		Key = 0x1,
		CoinMagnet = 0x2,
		SuperSneakers = 0x4,
		JetPack = 0x8,
		MysteryBox = 0x10,
		MultiplierScore2x = 0x20,
		MysteryPowerup = 0x40,
		LetterHuntCharacter = 0x80,
		SuperMysteryBox = 0x100,
		TokenHunt = 0x200,
		LetterHuntDaily = 0x400,
		PogoStick = 0x800
	}
}
