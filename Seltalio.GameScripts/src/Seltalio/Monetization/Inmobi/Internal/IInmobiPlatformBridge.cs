/*
 * Platform bridge for Inmobi ads: Init takes the app ID, each cache, check and show call names an
 * ad key and app ID, and all five events pass the key back.
 */
namespace Seltalio.Monetization.Inmobi.Internal
{
	public interface IInmobiPlatformBridge
	{
		void Init(string appId);

		void CacheAd(string key, string appId);

		void ShowAd(string key, string appId);

		bool HasCachedAd(string key, string appId);
		
		event InmobiCallback didCacheAd;
		event InmobiCallback didFailToLoadAd;
		event InmobiCallback didDismissAd;
		event InmobiCallback willShowAd;
		event InmobiCallback didCompleteIncentive;
	}
}
