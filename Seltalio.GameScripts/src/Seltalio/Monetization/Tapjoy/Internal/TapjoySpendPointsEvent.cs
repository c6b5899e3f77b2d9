/*
 * Signature for spend-points handlers; the amount arrives as a string.
 */
namespace Seltalio.Monetization.Tapjoy.Internal
{
	public delegate void TapjoySpendPointsEvent(string amount);
}
