/// <summary>
/// NotSet is 0, so a zeroed Stat reads NotSet; members are numbered by position.
/// </summary>
public enum Stat
{
	NotSet,
	Diamond,
	Goldbar,
	GoldChainClock,
	GoldChainDollar,
	GoldSkull,
	Headphones,
	LpBlack,
	TapeBlack,
	CoinsFriends,
	AllCoinsJetpack,
	OwnCharacters,
	MissionSetCompleted,
	MissionCompleted,
	TopRunRank1,
	TopRunRank2,
	TopRunRank3,
	TopRunRank4,
	TopRunRank5,
	TopRunRank6,
	TopRunRank7,
	TopRunRank8,
	TopRunRank9,
	TopRunRank10,
	TopRunRank5orBetter,
	PickupPowerup,
	PokeFriend,
	KeysCollected,
	/// <summary>
	/// TopRunRank0 is 28, outside the 14 to 23 run of TopRunRank1 through TopRunRank10, so counting
	/// up from TopRunRank1 never reaches it.
	/// </summary>
	TopRunRank0,
	MysteryBoxesOpened,
	TopRunFriendsBeaten,
	WordyWeekendChallengesCompleted,
	JackpotsWon,
	WordyWeekendChallengesCompletedOneWeekend,
	SuperMysteryBoxesOpened,
	HuntsCompletedInOneRun
}
