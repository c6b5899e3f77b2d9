/*
 * Signature for view-will-appear handlers; the view type is a string.
 */
namespace Seltalio.Monetization.Tapjoy.Internal
{
	public delegate void TapjoyViewWillAppearEvent(string viewType);
}
