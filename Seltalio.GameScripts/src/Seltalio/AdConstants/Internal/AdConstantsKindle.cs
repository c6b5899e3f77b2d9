/*
 * Returns the Kindle values for the IAdConstants members as constant strings from get-only
 * properties, holding no state. FlurryAdSpace, the three TapJoy members and MdotmAppId return
 * string.Empty, and the rest return Kindle-suffixed literals.
 */
using Seltalio.AdConstants.Internal;

namespace Seltalio.AdConstants.Internal
{
    public class AdConstantsKindle : IAdConstants
    {
        public string FlurryApiKey
        {
            get { return "FLURRY_API_KEY_KINDLE"; }
        }

        /// <summary>
        /// Empty here, whereas AdConstantsIOS returns a named ad space, so callers reading it get a
        /// zero-length string, not null.
        /// </summary>
        public string FlurryAdSpace
        {
            get { return string.Empty; }
        }

        public string AdColonyAppId
        {
            get { return "ADCOLONY_APP_ID_KINDLE"; }
        }

        public string AdColonyZoneId
        {
            get { return "ADCOLONY_ZONE_ID_KINDLE"; }
        }

        public string TapJoyAppId
        {
            get { return string.Empty; }
        }

        public string TapJoyAppKey
        {
            get { return string.Empty; }
        }

        public string TapJoyEventName
        {
            get { return string.Empty; }
        }

        public string ChartboostAppId
        {
            get { return "CHARTBOOST_APP_ID_KINDLE"; }
        }

        public string ChartboostAppSignature
        {
            get { return "CHARTBOOST_APP_SIGNATURE_KINDLE"; }
        }

        /// <summary>
        /// Non-empty in the iOS, Kindle and WP classes, while both _TEST classes return
        /// string.Empty for it.
        /// </summary>
        public string InmobiAppIdInterstitial
        {
            get { return "INMOBI_APP_ID_INTERSTITIAL_KINDLE"; }
        }

        public string InmobiAppIdRewardedVideo
        {
            get { return "INMOBI_APP_ID_REWARDED_VIDEO_KINDLE"; }
        }

        public string VungleAppId
        {
            get { return "VUNGLE_APP_ID_KINDLE"; }
        }

        /// <summary>
        /// MdotmAppId returns string.Empty in every implementation except AdConstantsIOS.
        /// </summary>
        public string MdotmAppId
        {
            get { return string.Empty; }
        }
    }
}
