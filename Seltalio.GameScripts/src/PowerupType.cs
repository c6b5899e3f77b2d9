/// <summary>
/// _notset is 0, so a zeroed PowerupType reads _notset. The other members are numbered by position
/// up to characterLetter at 29, so inserting one shifts every later value.
/// </summary>
public enum PowerupType
{
	_notset,
	hoverboard,
	headstart500,
	headstart2000,
	mysterybox,
	supermysterybox,
	jetpack,
	supersneakers,
	coinmagnet,
	letters,
	doubleMultiplier,
	skipmission1,
	skipmission2,
	skipmission3,
	doubleCoins,
	scorebooster,
	easteregg,
	saveMeToken,
	pogostick,
	headstartShort,
	headstartLong,
	headstart,
	turboHeadstart1,
	turboHeadstart2,
	mysteryPowerup,
	swapCharacter,
	doubleCoinsMysteryPowerup,
	doubleJump,
	plusMultiplier,
	characterLetter
}
