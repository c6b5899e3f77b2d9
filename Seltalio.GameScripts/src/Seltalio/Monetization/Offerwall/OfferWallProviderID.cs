/*
 * None is 0; TapJoy, the only other member, is 1.
 */
namespace Seltalio.Monetization.Offerwall
{
	public enum OfferWallProviderID
	{
		None,
		TapJoy
	}
}
