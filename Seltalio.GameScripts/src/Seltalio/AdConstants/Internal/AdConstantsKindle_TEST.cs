/*
 * Supplies the test-variant Kindle values for IAdConstants as fixed strings with no state. Only
 * FlurryApiKey, FlurryAdSpace, the two Chartboost members and InmobiAppIdRewardedVideo return
 * non-empty literals. Every other getter returns string.Empty, including the AdColony and Vungle
 * members, which AdConstantsKindle does fill in.
 */
using Seltalio.AdConstants.Internal;

namespace Seltalio.AdConstants.Internal
{
    public class AdConstantsKindle_TEST : IAdConstants
    {
        public string FlurryApiKey
        {
            get { return "FLURRY_API_KEY_KINDLE_TEST"; }
        }

        public string FlurryAdSpace
        {
            get { return "TestAdSpace"; }
        }

        /// <summary>
        /// Both AdColony members are empty here, while AdConstantsIOS_TEST returns _TEST literals
        /// for them.
        /// </summary>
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
            get { return "CHARTBOOST_APP_ID_KINDLE_TEST"; }
        }

        public string ChartboostAppSignature
        {
            get { return "CHARTBOOST_APP_SIGNATURE_KINDLE_TEST"; }
        }

        public string InmobiAppIdInterstitial
        {
            get { return string.Empty; }
        }

        public string InmobiAppIdRewardedVideo
        {
            get { return "INMOBI_APP_ID_REWARDED_VIDEO_KINDLE_TEST"; }
        }

        /// <summary>
        /// Vungle is empty here but set in AdConstantsIOS_TEST and AdConstantsKindle.
        /// </summary>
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
