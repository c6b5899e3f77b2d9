/*
 * Platform bridge for Vungle ads: InitVungle takes the app ID and returns a bool, and PlayAd or
 * PlayAdWithOptions starts playback. IsCachedAdAvailable checks for a cached ad, OnPause and
 * OnResume take pause changes, and five events report back.
 */
using System.Collections;
using System.Collections.Generic;

namespace Seltalio.Plugins.Vungle.Internal
{
	public interface IVunglePlatformBridge
	{
		event VungleAdStartEvent onAdStart;
		event VungleCachedAdAvailableEvent onCachedAdAvailable;
		event VungleVideoViewFinishedEvent onVideoViewFinished;
		event VungleAdUnavailableEvent onAdUnavailable;
		event VungleWillCloseProductSheet onWillCloseProductSheet;

		bool InitVungle(string appId);

		void PlayAd();

		void PlayAdWithOptions(IDictionary optionsData);

		bool IsCachedAdAvailable();

		void OnPause();

		void OnResume();
	}
}
