/*
 * Signature for earned-points handlers; the amount arrives as a string.
 */
namespace Seltalio.Monetization.Tapjoy.Internal
{
	public delegate void TapjoyEarnedPointsEvent(string amount);
}
