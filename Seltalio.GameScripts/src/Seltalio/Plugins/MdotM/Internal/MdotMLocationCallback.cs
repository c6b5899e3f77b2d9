/*
 * Parameterless void delegate typing all six interstitial events of IMdotMPlatformBridge.
 */
namespace Seltalio.Plugins.MdotM.Internal
{
	public delegate void MdotMLocationCallback();
}
