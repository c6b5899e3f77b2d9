/*
 * Signature for video error handlers; the error arrives as a string.
 */
namespace Seltalio.Monetization.Tapjoy.Internal
{
	public delegate void TapjoyVideoErrorEvent(string error);
}
