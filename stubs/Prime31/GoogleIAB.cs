// Stand-in for Prime31's GoogleIAB (Google Play billing): the store answers, but nothing is paid for.
using System.Collections.Generic;
using UnityEngine;

namespace Prime31
{
	public static class GoogleIAB
	{
		// Only test code sets this: while it is true purchases go through and the product is owned.
		public static bool Pays;

		// Products bought while Pays was set and not yet consumed.
		private static readonly List<string> owned = new List<string>();

		// The game passes null as the second argument.
		public static void init(string publicKey, object unused)
		{
			Debug.Log("GoogleIAB.init: billing supported");
			GoogleIABManager.Answer(GoogleIABManager.billingSupported);
		}

		public static void queryInventory(string[] skus)
		{
			List<GooglePurchase> found = new List<GooglePurchase>();
			foreach (string sku in skus)
			{
				if (owned.Contains(sku))
				{
					found.Add(new GooglePurchase(sku));
				}
			}
			Debug.Log("GoogleIAB.queryInventory(" + string.Join(", ", skus) + "): " + found.Count + " owned");
			GoogleIABManager.Answer(() => GoogleIABManager.queryInventorySucceeded(found, new List<GoogleSkuInfo>()));
		}

		public static void purchaseProduct(string sku)
		{
			if (!Pays)
			{
				Debug.Log("GoogleIAB.purchaseProduct(" + sku + "): refused");
				GoogleIABManager.Answer(() => GoogleIABManager.purchaseFailed("purchase of " + sku + " refused: not paid"));
				return;
			}
			Debug.Log("GoogleIAB.purchaseProduct(" + sku + "): paid");
			owned.Add(sku);
			GooglePurchase purchase = new GooglePurchase(sku);
			GoogleIABManager.Answer(() => GoogleIABManager.purchaseSucceeded(purchase));
		}

		public static void consumeProduct(string sku)
		{
			Debug.Log("GoogleIAB.consumeProduct(" + sku + "): " + (owned.Remove(sku) ? "consumed" : "refused, not owned"));
		}
	}
}
