/*
 * Contract an AdColony bridge meets: Configure with an app id and zone ids, check a zone's reward,
 * play its video with popups, and report through three events.
 */
namespace Seltalio.Plugins.AdColony.Internal
{
	public interface IAdColonyPlatformBridge
	{
		event AdColonyAdAttemptFinishEvent onAdAttemptFinished;
		event AdColonyAdStartEvent onAdStarted;
		event AdColonyV4VCRewardEvent onV4VCReward;

		void Configure(string appId, string[] zoneIds);

		bool IsVirtualCurrencyRewardAvailable(string zoneId);

		void PlayVideoAdForZoneWithPopups(string zoneId, bool prePopup, bool postPopup);
	}
}
