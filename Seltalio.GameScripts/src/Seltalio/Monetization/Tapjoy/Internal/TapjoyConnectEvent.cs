/*
 * Signature for connect handlers; the result arrives as a string.
 */
namespace Seltalio.Monetization.Tapjoy.Internal
{
	public delegate void TapjoyConnectEvent(string result);
}
