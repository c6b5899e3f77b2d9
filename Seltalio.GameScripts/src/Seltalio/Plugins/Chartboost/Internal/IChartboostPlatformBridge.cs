/*
 * Contract for a Chartboost interstitial bridge: start a session with an app id and signature,
 * cache, check and show an interstitial, switch requesting and display on or off, including for
 * the first session, and report each step through six parameterless events.
 */
namespace Seltalio.Plugins.Chartboost.Internal
{
	public interface IChartboostPlatformBridge
	{
		event ChartboostLocationCallback didCacheInterstitial;
		event ChartboostLocationCallback didClickInterstitial;
		event ChartboostLocationCallback didCloseInterstitial;
		event ChartboostLocationCallback didDismissInterstitial;
		event ChartboostLocationCallback didFailToLoadInterstitial;
		event ChartboostLocationCallback didShowInterstitial;

		void StartSession(string appId, string appSignature);

		void CacheInterstitial();

		bool HasCachedInterstitial();

		void ShowInterstitial();

		void SetShouldDisplayInterstitial(bool shouldDisplay);

		void SetShouldRequestInterstitial(bool shouldRequest);

		void SetShouldRequestInterstitialsInFirstSession(bool shouldRequest);
	}
}
