// Stand-in for Prime31's GooglePurchase and GoogleSkuInfo: what the billing events carry.
namespace Prime31
{
	public class GooglePurchase
	{
		public string productId;

		public GooglePurchase(string productId)
		{
			this.productId = productId;
		}
	}

	// The store here lists no product details.
	public class GoogleSkuInfo
	{
	}
}
