/// <summary>
/// None is 0, so a zeroed value reads None; CharacterName is 8.
/// </summary>
public enum SSEventType
{
	None,
	SpecialPowerBoard,
	SuperMysteryBox,
	ExpiredLimitedCharacter,
	BiggerJackpot,
	MysteryPowerup,
	ExpiredLimitedBoard,
	CharacterDay,
	CharacterName
}
