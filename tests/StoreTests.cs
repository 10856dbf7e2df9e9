// Jobs 17-18: the store (browse, read, buy with coins, equip, the gates) and the in-app purchases.
using Prime31;
using UnityEngine;
using Xunit;

public class StoreTests
{
	/// <summary>A start whose save holds these coins (and mission level), on the store page.</summary>
	static Gra Sklep (float coins, int lvlMision = 0)
	{
		Gra g = new Gra ().Do ("wait 1", "tap btnOkLeng");
		// These values are written between the two starts, so the restarted game loads them in
		// place of the first start's values.
		PlayerPrefs.SetFloat ("TotalCoins", coins);
		PlayerPrefs.SetInt ("AchivS", lvlMision);
		return g.Restart ().Do ("wait 1", "tap btnClickMenu2", "wait 2.5");
	}

	[Fact]
	public void BuyingAnOutfitPaysCoinsAndTheNextStartWearsTheChosenOne ()
	{
		// One btnRight step reaches Afro, and infoBtn opens its description panel, OpisObj.
		Gra g = Sklep (3000).Do ("tap btnRight", "wait 1", "tap infoBtn", "wait 0.5");
		Assert.Contains ("Afro", g.Show ("TytulLabel"));
		Assert.Contains ("active", g.Show ("OpisObj"));
		g.Do ("tap BtnZamykOpis", "wait 0.5", "tap BtnKupObj", "wait 0.5");
		Assert.Contains ("inactive", g.Show ("OpisObj"));
		g = g.Restart ().Do ("wait 1");
		Org org = g.Get<Org> ("Org");
		// 3000 minus the 1000 price leaves 2000. It is read only after Restart, so the purchase
		// must have been saved.
		Assert.Equal (2000f, org.TotalCoins);
		Assert.True (org.StorePlayerObj [2] && org.Glowa_Afro);
		// Tapping BtnSelectObj on the item the store opens at switches back to the standard head,
		// and the next start keeps it.
		g.Do ("tap btnClickMenu2", "wait 2.5", "tap BtnSelectObj", "wait 0.5");
		Assert.True (g.Restart ().Do ("wait 1").Get<Org> ("Org").Glowa_Standard);
	}

	[Fact]
	public void TheNextRunWearsTheBoughtHead ()
	{
		// The wait of 6 gives the run time to spawn Player(Clone).
		Gra g = Sklep (3000).Do ("tap btnRight", "wait 1", "tap BtnKupObj", "wait 0.5", "tap btnClickMenu4", "wait 6");
		// The colon and space stop "inactive" from matching.
		Assert.Contains (": active", g.Show ("Player(Clone)/Glowa_afro"));
		Assert.Contains (": inactive", g.Show ("Player(Clone)/Glowa_stand"));
	}

	[Fact]
	public void TooFewCoinsOrTheLiteVersionRefuseThePurchase ()
	{
		// 999 is one coin short of the 1000 that Afro costs.
		Gra g = Sklep (999).Do ("tap btnRight", "wait 1", "tap BtnKupObj", "wait 0.5");
		Org org = g.Get<Org> ("Org");
		Assert.Equal ("Error", g.Get<AudioSource> ("ASource").clip.name);
		Assert.False (org.StorePlayerObj [2]);
		Assert.Equal (999f, org.TotalCoins);
		// With enough coins now, only LiteWer can block the purchase, and it prints Link instead.
		org.TotalCoins = 5000;
		org.LiteWer = true;
		g.Do ("tap BtnKupObj", "wait 0.5");
		Assert.True (g.Printed ("Link"));
		Assert.False (org.StorePlayerObj [2]);
	}

	[Fact]
	public void AMissionLockedItemShowsItsStarsAndNoBuyButton ()
	{
		// Plenty of coins, so only mission level 1 can hide the buy button. BtnStore3 and five
		// btnRight steps reach UFO.
		Gra g = Sklep (50000, 1).Do ("tap BtnStore3", "wait 1");
		for (int i = 0; i < 5; i++) g.Do ("tap btnRight", "wait 1");
		Assert.Contains ("UFO", g.Show ("TytulLabel"));
		Assert.Contains ("active", g.Show ("UnlockMision"));
		Assert.Contains ("inactive", g.Show ("BtnKupObj"));
		Assert.Contains ("active", g.Show ("gw2_1"));
		Assert.Contains ("inactive", g.Show ("gw2_2"));
	}

	[Fact]
	public void UnpaidInAppPurchasesGrantNothing ()
	{
		// Pays is not set, so both purchases are refused and neither the coins nor ReklWylaczone
		// change.
		Gra g = Sklep (0).Do ("tap btnZakup1", "tap btnKupRemovAd", "wait 1");
		Assert.True (g.Printed ("purchase of small_coin_pack_cr refused"));
		Assert.Equal (0f, g.Get<Org> ("Org").TotalCoins);
		Assert.False (g.Get<AndrObsluga> ("AndrObsluga").ReklWylaczone);
		Assert.False (Host.Object ("PanelZakuObj").activeSelf);
	}

	[Fact]
	public void PaidInAppPurchasesAddCoinsAndRemoveAds ()
	{
		Gra g = Sklep (0);
		GoogleIAB.Pays = true;
		try {
			g.Do ("tap btnZakup1", "wait 1");
			Assert.Contains ("active", g.Show ("ZakupSmall_1"));
			g.Do ("tap btnZamknijZakup", "wait 1", "tap btnKupRemovAd", "wait 1");
		} finally {
			// Reset in finally so that a failing assertion cannot leave purchases succeeding for
			// later tests.
			GoogleIAB.Pays = false;
			GoogleIAB.consumeProduct ("remove_ads_rc"); // the stand-in's store outlives this start
		}
		Assert.True (g.Get<AndrObsluga> ("AndrObsluga").ReklWylaczone);
		g = g.Restart ().Do ("wait 1");
		// The small pack adds 2000 to the starting 0, and the total survives Restart.
		Assert.Equal (2000f, g.Get<Org> ("Org").TotalCoins);
		Assert.True (g.Get<AndrObsluga> ("AndrObsluga").ReklWylaczone);
	}
}
