/// <summary>
/// CurrentCoinsJetpack is 0, so a zeroed TempStat field reads as CurrentCoinsJetpack.
/// </summary>
public enum TempStat
{
	CurrentCoinsJetpack,
	CurrentMissionSetOneRun,
	CurrentTimeActiveSnickers,
	CurrentScoreNoCoins
}
