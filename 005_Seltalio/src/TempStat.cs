/// <summary>
/// Up is 0 and None is 4, so a zeroed SwipeDir field still means Up.
/// </summary>
public enum TempStat
{
	CurrentCoinsJetpack,
	CurrentMissionSetOneRun,
	CurrentTimeActiveSnickers,
	CurrentScoreNoCoins
}
