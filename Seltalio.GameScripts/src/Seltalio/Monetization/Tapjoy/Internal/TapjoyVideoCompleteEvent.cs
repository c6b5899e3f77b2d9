/*
 * Signature for video completion handlers, which take no arguments.
 */
namespace Seltalio.Monetization.Tapjoy.Internal
{
	public delegate void TapjoyVideoCompleteEvent();
}
