/*
 * Delegates and result enums for in-app purchasing. Each delegate has the same signature as one
 * IInAppManager callback, so such a method can be assigned to it directly. Every enum starts at 0
 * with its first member, so a zeroed PurchaseResult reads Completed, a zeroed
 * RestoreFinishedResult reads Failed and a zeroed ValidationResult reads DidNotValidate.
 */
using InAppPurchase.Internal;


namespace InAppPurchase
{
	public delegate void InitDelegate(bool success);

	public enum IsIAPConsumableValue
	{
		Consumable,
		NotConsumable,
		IAPUnknown
	}

	public delegate void ItemRefundedDelegate(string productId, string transactionId, string cookie, ValidationResult validationResult);

	public delegate void ItemRestoredDelegate(string productId, string transactionId, string cookie, ValidationResult validationResult);

	public delegate void ProductInfoRequestDelegate(bool success, ProductRequestResultInfo[] productInfo);

	public delegate void PurchaseDelegate(string productId, string transactionId, string transactionIdBase64, string cookie, PurchaseResult result, ValidationResult validationResult);
	
	public enum PurchaseResult
	{
		Completed,
		Failed,
		Canceled,
		AlreadyOwned,
		ItemUnavailable
	}

	public enum RestoreFinishedResult
	{
		Failed,
		NothingToRestore,
		Completed,
		Canceled
	}

	public delegate void RestorePurchaseFinishedDelegate(RestoreFinishedResult result);

	public enum ValidationMode
	{
		DontValidate,
		Validate
	}

	public enum ValidationResult
	{
		DidNotValidate,
		Ok,
		FailedValidation,
		ServerUnreachable,
		ServerError,
		InvalidServerResponse
	}
}
