/*
 * Offer wall provider contract: InitProvider takes an IOfferWallDataManager and UnloadProvider
 * ends use. RefreshOffers and GetPendingRewards each have a success event and a failure event, and
 * both take a flag, false by default, that skips time limits.
 */
using System;
using System.Collections.Generic;


namespace Seltalio.Monetization.Offerwall
{
	public interface IOfferWallProvider
	{
		OfferWallProviderID providerID { get; }

		event Action<List<IDisplayableOffer>, bool> onOffersReceived;

		event Action onOffersRequestFailed;

		event Action<int> onPendingRewardsReceived;

		event Action onPendingRewardsRequestFailed;

		event Action<OffersResponseData> notifyOffersReceivedVSOffersRequested;

		void InitProvider(IOfferWallDataManager dataManager);

		void RefreshOffers(bool bypassTimeLimitsEnforcedByOutside = false);

		void GetPendingRewards(bool bypassTimeLimitsEnforcedByOutside = false);

		void UnloadProvider();
	}
}
