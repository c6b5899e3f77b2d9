/*
 * Supplies an IAdConstants implementation in which each of the thirteen getters returns
 * string.Empty, so any code that reads ad-network keys, app IDs, zone IDs or event names through
 * this instance receives empty strings.
 */
namespace Seltalio.AdConstants.Internal
{
	/// <summary>
	/// Declares no fields, so instances hold no state and all instances return identical values.
	/// </summary>
	public class AdConstantsFlexion_TEST : IAdConstants
	{
		public string FlurryApiKey
		{
			get { return string.Empty; }
		}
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
		public string InmobiAppIdInterstitial
		{
			get { return string.Empty; }
		}
		public string InmobiAppIdRewardedVideo
		{
			get { return string.Empty; }
		}
		public string VungleAppId
		{
			get { return string.Empty; }
		}
		/// <summary>
		/// Like every other property here, this one has only a getter, so callers cannot assign a
		/// different value.
		/// </summary>
		public string MdotmAppId
		{
			get { return string.Empty; }
		}
	}
}
