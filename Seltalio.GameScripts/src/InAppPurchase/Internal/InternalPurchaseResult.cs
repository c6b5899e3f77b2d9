/*
 * Matches PurchaseResult for values 0 to 4, adding Restored (5) and Refunded (6).
 */
namespace InAppPurchase.Internal
{
	public enum InternalPurchaseResult
	{
		Completed,
		Failed,
		Canceled,
		AlreadyOwned,
		ItemUnavailable,
		Restored,
		Refunded
	}
}
