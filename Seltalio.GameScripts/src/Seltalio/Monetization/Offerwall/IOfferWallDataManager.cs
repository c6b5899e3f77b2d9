/*
 * Configuration source for offer wall providers: separate refresh intervals for offers and rewards
 * after success or after failure, a request timeout and an offer count. It also gives an SDK ID,
 * key and event name per OfferWallProviderID, an external IP URL, and filters keyed by
 * OfferWallFilterType.
 */
using System.Collections.Generic;


namespace Seltalio.Monetization.Offerwall
{
	public interface IOfferWallDataManager
	{
		bool isOfferWallDisabled { get; }

		int offersRefreshIntervalAfterSuccess { get; }

		int offersRefreshIntervalAfterFail { get; }

		int rewardsRefreshIntervalAfterSuccess { get; }

		int rewardsRefreshIntervalAfterFail { get; }

		int requestTimeout { get; }

		int GetNumberOfOffersToRequest();

		string GetSDKAppID(OfferWallProviderID providerID);

		string GetSDKAppKey(OfferWallProviderID providerID);

		string GetSDKEventName(OfferWallProviderID providerID);

		string externalIpUrl { get; }

		Dictionary<OfferWallFilterType, string> GetFilters();
	}
}
