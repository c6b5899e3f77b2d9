/*
 * Filter keys; none is 0, so a zeroed value reads none.
 */
namespace Seltalio.Monetization.Offerwall
{
	public enum OfferWallFilterType
	{
		none,
		minReward,
		maxReward,
		costForInstall,
		offerType
	}
}
