/*
 * Parameterless void delegate that types all six interstitial events of IChartboostPlatformBridge.
 */
namespace Seltalio.Plugins.Chartboost.Internal
{
	public delegate void ChartboostLocationCallback();
}
