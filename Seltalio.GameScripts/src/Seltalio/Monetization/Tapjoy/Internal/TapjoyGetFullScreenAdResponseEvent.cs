/*
 * Signature for full-screen ad response handlers; the result is a string.
 */
namespace Seltalio.Monetization.Tapjoy.Internal
{
	public delegate void TapjoyGetFullScreenAdResponseEvent(string result);
}
