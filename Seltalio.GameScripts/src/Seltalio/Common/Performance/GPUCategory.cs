namespace Seltalio.Common.Performance
{
	/// <summary>
	/// Unknown is 0, the zeroed value; tiers run from VeryLow (1) to Extreme (5).
	/// </summary>
	public enum GPUCategory
	{
		Unknown,
		VeryLow,
		Low,
		Medium,
		High,
		Extreme
	}
}
