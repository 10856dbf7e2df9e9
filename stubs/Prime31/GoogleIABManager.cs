// Stand-in for Prime31's GoogleIABManager: the billing events, raised a frame after the call,
// as the store's answers would arrive, so listeners enabled later in the same frame still hear them.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Prime31
{
	public class GoogleIABManager : MonoBehaviour
	{
		public static event Action billingSupportedEvent;
		public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
		public static event Action<GooglePurchase> purchaseSucceededEvent;
		public static event Action<string> purchaseFailedEvent;

		private static GoogleIABManager instance;
		private static readonly List<Action> answers = new List<Action>();

		internal static void Answer(Action answer)
		{
			if (instance == null)
			{
				GameObject go = new GameObject("GoogleIABManager");
				DontDestroyOnLoad(go);
				instance = go.AddComponent<GoogleIABManager>();
			}
			answers.Add(answer);
		}

		private void Update()
		{
			// Answers queued by listeners during this pass are left for the next Update, so each
			// chained store call takes one more frame.
			Action[] now = answers.ToArray();
			answers.Clear();
			foreach (Action answer in now)
			{
				answer();
			}
		}

		internal static void billingSupported()
		{
			if (billingSupportedEvent != null)
			{
				billingSupportedEvent();
			}
		}

		internal static void queryInventorySucceeded(List<GooglePurchase> purchases, List<GoogleSkuInfo> skus)
		{
			if (queryInventorySucceededEvent != null)
			{
				queryInventorySucceededEvent(purchases, skus);
			}
		}

		internal static void purchaseSucceeded(GooglePurchase purchase)
		{
			if (purchaseSucceededEvent != null)
			{
				purchaseSucceededEvent(purchase);
			}
		}

		internal static void purchaseFailed(string error)
		{
			if (purchaseFailedEvent != null)
			{
				purchaseFailedEvent(error);
			}
		}
	}
}
