/*
 * Contract for an MdotM interstitial bridge with the same members as the Chartboost one, except
 * that StartSession takes only an app id: cache, check and show interstitials, switch requesting
 * and display, and report through six events.
 */
namespace Seltalio.Plugins.MdotM.Internal
{
	public interface IMdotMPlatformBridge
	{
		event MdotMLocationCallback didCacheInterstitial;
		event MdotMLocationCallback didClickInterstitial;
		event MdotMLocationCallback didCloseInterstitial;
		event MdotMLocationCallback didDismissInterstitial;
		event MdotMLocationCallback didFailToLoadInterstitial;
		event MdotMLocationCallback didShowInterstitial;

		void StartSession(string appId);

		void CacheInterstitial();

		bool HasCachedInterstitial();

		void ShowInterstitial();

		void SetShouldDisplayInterstitial(bool shouldDisplay);

		void SetShouldRequestInterstitial(bool shouldRequest);

		void SetShouldRequestInterstitialsInFirstSession(bool shouldRequest);
	}
}
