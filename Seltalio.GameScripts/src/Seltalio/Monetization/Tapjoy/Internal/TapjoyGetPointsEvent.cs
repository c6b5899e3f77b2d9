/*
 * Signature for get-points handlers; the amount arrives as a string.
 */
namespace Seltalio.Monetization.Tapjoy.Internal
{
	public delegate void TapjoyGetPointsEvent(string amount);
}
