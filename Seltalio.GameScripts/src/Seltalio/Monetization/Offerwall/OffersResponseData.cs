/*
 * A class with no fields or methods; instances carry no data.
 */
namespace Seltalio.Monetization.Offerwall
{
	public class OffersResponseData
	{
	}
}
