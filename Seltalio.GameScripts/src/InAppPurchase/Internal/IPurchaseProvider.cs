/*
 * Store-facing purchase contract: Init receives the IInAppManager that carries result callbacks,
 * and FinishPurchase takes the product and transaction ID pair those callbacks deliver.
 */
namespace InAppPurchase.Internal
{
	public interface IPurchaseProvider
	{
		bool CanMakePurchases();

		void Init(IInAppManager inApManager, ValidationMode validation, string validationAppId, string validationAppSecret);

		bool RestoreNonConsumablePurchases(string[] productIds);

		void RequestProductInfo(string[] productIds);

		bool StartPurchase(string productId);

		bool StartPurchase(string productId, string cookie);

		void FinishPurchase(string productId, string transactionId);
	}
}
