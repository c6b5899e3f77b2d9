/*
 * Read-only identifiers and keys, one string per service named in each property. No member takes
 * input, so an implementer only has to return fixed values for its build or platform.
 */
namespace Seltalio.AdConstants.Internal
{
	public interface IAdConstants
    {
        string FlurryApiKey { get; }

        string FlurryAdSpace { get; }

        string AdColonyAppId { get; }

        string AdColonyZoneId { get; }

        string TapJoyAppId { get; }

        string TapJoyAppKey { get; }

        string TapJoyEventName { get; }

        string ChartboostAppId { get; }

        string ChartboostAppSignature { get; }

        string InmobiAppIdInterstitial { get; }

        string InmobiAppIdRewardedVideo { get; }

        string VungleAppId { get; }

        string MdotmAppId { get; }
    }
}
