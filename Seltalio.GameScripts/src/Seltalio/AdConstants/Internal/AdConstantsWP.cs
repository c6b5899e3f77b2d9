/*
 * Supplies the WP values for IAdConstants as constant strings from get-only properties, with no
 * state. Only FlurryApiKey and InmobiAppIdInterstitial return non-empty literals, and all eleven
 * other getters return string.Empty.
 */
using Seltalio.AdConstants.Internal;

namespace Seltalio.AdConstants.Internal
{
    public class AdConstantsWP : IAdConstants
    {
        public string FlurryApiKey
        {
            get { return "FLURRY_API_KEY_WP"; }
        }

        /// <summary>
        /// FlurryAdSpace is empty here even though FlurryApiKey is set, the same pairing as in
        /// AdConstantsKindle.
        /// </summary>
        public string FlurryAdSpace
        {
            get { return string.Empty; }
        }

        public string AdColonyAppId
        {
            get { return string.Empty; }
        }

        public string AdColonyZoneId
        {
            get { return string.Empty; }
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
            get { return string.Empty; }
        }

        public string ChartboostAppSignature
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Unlike the iOS and Kindle classes, InmobiAppIdRewardedVideo below stays empty here, so
        /// only the interstitial id of the two Inmobi members is populated.
        /// </summary>
        public string InmobiAppIdInterstitial
        {
            get { return "INMOBI_APP_ID_INTERSTITIAL_WP"; }
        }

        public string InmobiAppIdRewardedVideo
        {
            get { return string.Empty; }
        }

        public string VungleAppId
        {
            get { return string.Empty; }
        }

        public string MdotmAppId
        {
            get { return string.Empty; }
        }
    }
}
