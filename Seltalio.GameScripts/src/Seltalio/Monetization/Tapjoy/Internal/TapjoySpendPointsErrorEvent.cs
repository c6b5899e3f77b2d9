/*
 * Signature for spend-points failure handlers, which take no arguments.
 */
namespace Seltalio.Monetization.Tapjoy.Internal
{
	public delegate void TapjoySpendPointsErrorEvent();
}
