/*
 * Signature for video start handlers, which take no arguments.
 */
namespace Seltalio.Monetization.Tapjoy.Internal
{
	public delegate void TapjoyVideoStartEvent();
}
