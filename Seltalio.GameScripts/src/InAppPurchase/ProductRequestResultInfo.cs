/*
 * A class in InAppPurchase that declares no fields, properties or methods.
 */
namespace InAppPurchase
{
	public class ProductRequestResultInfo
	{
	}
}
