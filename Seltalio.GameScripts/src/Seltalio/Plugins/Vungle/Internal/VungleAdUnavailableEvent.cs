/*
 * Signature for ad-unavailable handlers; the result arrives as a string.
 */
namespace Seltalio.Plugins.Vungle.Internal
{
	public delegate void VungleAdUnavailableEvent(string result);
}
