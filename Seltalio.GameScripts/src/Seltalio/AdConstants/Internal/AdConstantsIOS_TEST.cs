/*
 * Provides an alternative iOS implementation of IAdConstants whose getters return fixed strings,
 * mostly the iOS names with a _TEST suffix. The three TapJoy members, InmobiAppIdInterstitial and
 * MdotmAppId return string.Empty. It holds no state, so it can replace AdConstantsIOS wherever an
 * IAdConstants is expected without any other change.
 */
using Seltalio.AdConstants.Internal;

namespace Seltalio.AdConstants.Internal
{
    public class AdConstantsIOS_TEST : IAdConstants
    {
        public string FlurryApiKey
        {
            get { return "FLURRY_API_KEY_IOS_TEST"; }
        }

        public string FlurryAdSpace
        {
            // Shares the literal TestAdSpace with AdConstantsKindle_TEST rather than following the
            // suffix pattern of the other values in this class.
            get { return "TestAdSpace"; }
        }

        public string AdColonyAppId
        {
            get { return "ADCOLONY_APP_ID_IOS_TEST"; }
        }

        public string AdColonyZoneId
        {
            get { return "ADCOLONY_ZONE_ID_IOS_TEST"; }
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
            get { return "CHARTBOOST_APP_ID_IOS_TEST"; }
        }

        public string ChartboostAppSignature
        {
            get { return "CHARTBOOST_APP_SIGNATURE_IOS_TEST"; }
        }

        public string InmobiAppIdInterstitial
        {
            get { return string.Empty; }
        }

        public string InmobiAppIdRewardedVideo
        {
            get { return "INMOBI_APP_ID_REWARDED_VIDEO_IOS_TEST"; }
        }

        public string VungleAppId
        {
            get { return "VUNGLE_APP_ID_IOS_TEST"; }
        }

        public string MdotmAppId
        {
            get { return string.Empty; }
        }
    }
}
