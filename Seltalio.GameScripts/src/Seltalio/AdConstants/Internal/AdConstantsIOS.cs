/*
 * Supplies the iOS values for every member of IAdConstants as hard-coded string literals from
 * get-only properties. The class has no fields, state or setup, so any instance can be read at any
 * time and always yields the same values. Every getter here returns a non-empty string, unlike the
 * other implementations below, which return string.Empty for some members.
 */
using Seltalio.AdConstants.Internal;

namespace Seltalio.AdConstants.Internal
{
    public class AdConstantsIOS : IAdConstants
    {
        public string FlurryApiKey
        {
            get { return "FLURRY_API_KEY_IOS"; }
        }

        public string FlurryAdSpace
        {
            get { return "SUBWAY_IOS_VIDEO_V4"; }
        }

        public string AdColonyAppId
        {
            get { return "ADCOLONY_APP_ID_IOS"; }
        }

        public string AdColonyZoneId
        {
            get { return "ADCOLONY_ZONE_ID_IOS"; }
        }

        public string TapJoyAppId
        {
            get { return "TAPJOY_APP_ID_IOS"; }
        }

        public string TapJoyAppKey
        {
            get { return "TAPJOY_APP_KEY_IOS"; }
        }

        /// <summary>
        /// Returns the same plain event name whatever the build, while every other class below
        /// returns string.Empty for this member.
        /// </summary>
        public string TapJoyEventName
        {
            get { return "watch_video"; }
        }

        public string ChartboostAppId
        {
            get { return "CHARTBOOST_APP_ID_IOS"; }
        }

        public string ChartboostAppSignature
        {
            get { return "CHARTBOOST_APP_SIGNATURE_IOS"; }
        }

        public string InmobiAppIdInterstitial
        {
            get { return "INMOBI_APP_ID_INTERSTITIAL_IOS"; }
        }

        public string InmobiAppIdRewardedVideo
        {
            get { return "INMOBI_APP_ID_REWARDED_VIDEO_IOS"; }
        }

        public string VungleAppId
        {
            get { return "VUNGLE_APP_ID_IOS"; }
        }

        public string MdotmAppId
        {
            get { return "MDOTM_APP_ID_IOS"; }
        }
    }
}
