/*
 * Billing listener: hears the Google Play answers and raises the zakup1..zakup4 flags that
 * AndrObsluga reads (it grants the goods, consumes the coin packs and clears the flags).
 */
using System;
using System.Collections.Generic;
using Prime31;
using UnityEngine;

public class GoogleIABEventListener : MonoBehaviour
{
	public bool JestOk;

	public bool sprawdz;

	public bool zakup1;

	public bool zakup2;

	public bool zakup3;

	public bool zakup4;

	// Same order as AndrObsluga's idSting1..idSting4.
	private string[] produkty = new string[]
	{
		"small_coin_pack_cr",
		"large_coin_pack_cr",
		"mega_coin_pack_rc",
		"remove_ads_rc"
	};

	private void OnEnable()
	{
		GoogleIABManager.billingSupportedEvent += billingSupportedEvent;
		GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
		GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
		GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent;
	}

	private void OnDisable()
	{
		GoogleIABManager.billingSupportedEvent -= billingSupportedEvent;
		GoogleIABManager.queryInventorySucceededEvent -= queryInventorySucceededEvent;
		GoogleIABManager.purchaseSucceededEvent -= purchaseSucceededEvent;
		GoogleIABManager.purchaseFailedEvent -= purchaseFailedEvent;
	}

	private void billingSupportedEvent()
	{
		JestOk = true;
	}

	// Owned products: remove-ads bought before, coin packs bought but not yet consumed.
	private void queryInventorySucceededEvent(List<GooglePurchase> zakupy, List<GoogleSkuInfo> skus)
	{
		foreach (GooglePurchase zakup in zakupy)
		{
			Przyznaj(zakup.productId);
		}
	}

	private void purchaseSucceededEvent(GooglePurchase zakup)
	{
		Przyznaj(zakup.productId);
	}

	private void purchaseFailedEvent(string blad)
	{
		Debug.Log("Zakup nieudany: " + blad);
	}

	public void Kupuje(int id)
	{
		GoogleIAB.purchaseProduct(produkty[id - 1]);
	}

	private void Przyznaj(string productId)
	{
		int id = Array.IndexOf(produkty, productId) + 1;
		if (id == 1)
		{
			zakup1 = true;
		}
		else if (id == 2)
		{
			zakup2 = true;
		}
		else if (id == 3)
		{
			zakup3 = true;
		}
		else if (id == 4)
		{
			zakup4 = true;
		}
		else
		{
			return;
		}
		sprawdz = true;
	}
}
