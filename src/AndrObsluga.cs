/*
 * Runs Android in-app purchases, the AdMob top banner and the Escape key. Awake reads the saved
 * remove-ads flag and starts GoogleIAB. It then starts a store check that keeps retrying until the
 * listener reports a connection, and then asks for the inventory. Each frame Update reads the
 * purchase flags the listener has set and grants their rewards. Start shows a banner after 1 s and
 * starts a loop that runs every 0.5 s. The loop shifts the UI panels down while a banner is shown,
 * removes the banner on page 4 and creates it again on page 5.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Prime31;
using UnityEngine;

[Serializable]
public class AndrObsluga : MonoBehaviour
{
	public bool ReklWylaczone;

	public bool JestOk;

	public GoogleIABEventListener SklepSkrEven;

	public myUnityAds MyUnityAdsSkr;

	public ReklamaC ReklamaCSkrr;

	public UIAnchor PanelLT;

	public UIAnchor PanelRT;

	public UIAnchor PanelST;

	public Transform Logo;

	public GameObject BtnWylacz;

	public AdMobAndroidEventListener AdMobList;

	public GameObject PanelZakuObj;

	/// <summary>
	/// The four product ids are paired with purchase ids 1 to 4 in Zakupione.
	/// </summary>
	private string idSting1;

	private string idSting2;

	private string idSting3;

	private string idSting4;

	public bool test;

	public bool test2;

	public bool poczekaj;

	public bool WyswietlamBaner;

	public Org OrgSkr;

	public ObslMenu MenuSkr;

	public bool WyjscieExit;

	public GameObject PanelExit;

	public panExir PExitSk;

	public GameObject btnAchv;

	public GameObject btnLead;

	public GameObject btnSound;

	public GameObject btnMusic;

	public GameObject btnShareF;

	public UILabel napis2dolar;

	public Transform napis2doObj;

	public GameObject napis2Monet;

	public GameObject PauzaB;

	public bool pauzaGry;

	public GameObject ReklamaAliens;

	public GameObject Reklama2;


	public AndrObsluga()
	{
		idSting1 = "small_coin_pack_cr";
		idSting2 = "large_coin_pack_cr";
		idSting3 = "mega_coin_pack_rc";
		idSting4 = "remove_ads_rc";
	}


	/// <summary>
	/// Ids 0 to 4 each select a remove-ads label; any other id leaves the text unchanged.
	/// </summary>
	public virtual void Jezyk(int id)
	{
		if (id == 0)
		{
			napis2dolar.text = "REMOVE ADS";
		}
		else if (id == 1)
		{
			napis2dolar.text = "WERBUNG ENTFERNEN";
		}
		else if (id == 2)
		{
			napis2dolar.text = "Удалить рекламу";
		}
		else if (id == 3)
		{
			napis2dolar.text = "移除广告";
		}
		else if (id == 4)
		{
			napis2dolar.text = "USUNIĘCIE REKLAM";
		}
	}


	private void AliensDriveMeCrazyReklama()
	{
		// This only hides the two promo objects; it never shows them again.
		if (ReklWylaczone)
		{
			ReklamaAliens.SetActive(false);
			Reklama2.SetActive(false);
		}
	}


	private void Awake()
	{
		ReklWylaczone = Load.LoadBool("ReklWylaczone");
		AliensDriveMeCrazyReklama();
		PauzaB = GameObject.Find("btnPauza");
		btnShareF.SetActive(false);
		// This is the logo position with no banner; SchowajPanelNaBaner sets the same value.
		Logo.localPosition = new Vector3(-2.234305f, 2.233258f, 0.06687012f);
		string key = "YOUR_GOOGLE_PLAY_PUBLIC_KEY";
		GoogleIAB.init(key, null);
		StartCoroutine(SprawdzPolaczenieZSklepem());
		napis2dolar.text = "REMOVE ADS";
		napis2Monet.SetActive(false);
		napis2doObj.locPosX(-0.19f);
		EtceteraAndroid.resetAskForReview();
	}


	/// <summary>
	/// Each attempt waits 0.5 s; on failure p1 waits 2 s and p2 runs this again, so the retry comes
	/// about every 2.5 s until JestOk is true.
	/// </summary>
	private IEnumerator SprawdzPolaczenieZSklepem()
	{
		yield return new WaitForSeconds(0.5f);
		if (SklepSkrEven.JestOk)
		{
			JestOk = true;
			string[] skus = new string[]
			{
				idSting1,
				idSting2,
				idSting3,
				idSting4
			};
			GoogleIAB.queryInventory(skus);
			yield return new WaitForSeconds(0.5f);
		}
		if (!SklepSkrEven.JestOk)
		{
			JestOk = false;
		}
		if (!JestOk)
		{
			StartCoroutine(p1());
		}
		yield break;
	}


	private IEnumerator p1()
	{
		yield return new WaitForSeconds(2f);
		StartCoroutine(p2());
		yield break;
	}


	private IEnumerator p2()
	{
		yield return StartCoroutine(SprawdzPolaczenieZSklepem());
		yield break;
	}


	private IEnumerator Start()
	{
		if (!ReklWylaczone)
		{
			yield return new WaitForSeconds(0.5f);
			yield return new WaitForSeconds(0.5f);
			// The flag is checked again after the 1 s wait, because a purchase made in that time
			// may have set it.
			if (!ReklWylaczone)
			{
				AdMobAndroid.createBanner("YOUR_ADMOB_BANNER_UNIT_ID", AdMobAndroidAd.phone320x50, AdMobAdPlacement.TopCenter);
			}
			StartCoroutine(RazNaJAkisCzas());
		}
		if (ReklWylaczone)
		{
			SchowajPanelNaBaner();
			Save.SaveBool("ReklWylaczone", ReklWylaczone);
		}
		yield break;
	}


	private void Update()
	{
		// GetKey stays true while the key is held. WyjscieExit blocks new presses until poczkeajKa
		// clears it 0.4 s later, so a held key acts at most once per 0.4 s.
		if (Input.GetKey(KeyCode.Escape) && !WyjscieExit)
		{
			WyjscieExit = true;
			StartCoroutine(poczkeajKa());
			// On page 4 Escape opens the pause menu unless the game is already paused. On pages 0
			// and 5 it goes back to the previous menu page, or opens the exit panel from page 0.
			if (OrgSkr.Podstrona == 4)
			{
				if (!pauzaGry)
				{
					PauzaB.SendMessage("OnClick");
				}
			}
			else if (OrgSkr.Podstrona == 0 || OrgSkr.Podstrona == 5)
			{
				if (MenuSkr.WybrStr == -1f)
				{
					MenuSkr.ZmianaStron(1);
				}
				else if (MenuSkr.WybrStr == 1f)
				{
					MenuSkr.ZmianaStron(0);
				}
				else if (MenuSkr.WybrStr == -1f)
				{
					MenuSkr.ZmianaStron(0);
				}
				else if (MenuSkr.WybrStr == 2f)
				{
					MenuSkr.ZmianaStron(0);
				}
				else if (MenuSkr.WybrStr == 5f)
				{
					MenuSkr.ZmianaStron(0);
				}
				else if (MenuSkr.WybrStr == 0f && !PExitSk.wysun)
				{
					PanelExit.SetActive(true);
					PanelExit.SendMessage("WysIn");
				}
			}
		}
		SprawdzZakupy();
	}


	private IEnumerator poczkeajKa()
	{
		yield return new WaitForSeconds(0.4f);
		WyjscieExit = false;
		yield break;
	}


	private void SprawdzZakupy()
	{
		// Each flag is cleared before its reward is granted, so one listener report grants a
		// purchase once.
		if (SklepSkrEven.sprawdz)
		{
			SklepSkrEven.sprawdz = false;
			if (SklepSkrEven.zakup1)
			{
				SklepSkrEven.zakup1 = false;
				Zakupione(1);
			}
			if (SklepSkrEven.zakup2)
			{
				SklepSkrEven.zakup2 = false;
				Zakupione(2);
			}
			if (SklepSkrEven.zakup3)
			{
				SklepSkrEven.zakup3 = false;
				Zakupione(3);
			}
			if (SklepSkrEven.zakup4)
			{
				SklepSkrEven.zakup4 = false;
				// The saved flag is read again so that a remove-ads purchase already stored does
				// not save, remove the banner and show the panel a second time.
				ReklWylaczone = Load.LoadBool("ReklWylaczone");
				AliensDriveMeCrazyReklama();
				if (!ReklWylaczone)
				{
					ReklWylaczone = true;
					Save.SaveBool("ReklWylaczone", ReklWylaczone);
					WylaczReklamyF();
					Zakupione(4);
				}
			}
		}
	}


	private void OnApplicationPause(bool FocusPaused)
	{
		// A false argument means the app is resuming; prefs are saved and the inventory is
		// requested again after 0.5 s if the store is connected.
		if (!FocusPaused)
		{
			PlayerPrefs.Save();
			print("---------------------FocusPaused-----------------");
			StartCoroutine(OnAppPauseE());
		}
	}


	private IEnumerator OnAppPauseE()
	{
		if (SklepSkrEven.JestOk)
		{
			yield return new WaitForSeconds(0.5f);
			string[] skus = new string[]
			{
				idSting1,
				idSting2,
				idSting3,
				idSting4
			};
			GoogleIAB.queryInventory(skus);
		}
		yield break;
	}


	private void WylaczReklamyF()
	{
		AdMobAndroid.destroyBanner();
		SchowajPanelNaBaner();
	}


	private void Kupuje(int id)
	{
		// Purchases are ignored until the store connects, and remove-ads is refused once ads are
		// already off.
		if (JestOk)
		{
			if (id == 4 && ReklWylaczone)
			{
				return;
			}
			SklepSkrEven.Kupuje(id);
		}
	}


	/// <summary>
	/// Packs 1 to 3 add 2000, 12000 or 50000 coins, save them and consume the product, so it can be
	/// bought again. For example, pack 2 with 500 coins gives 12500. Id 4 is not consumed and only
	/// shows the panel.
	/// </summary>
	private void Zakupione(int id)
	{
		if (id == 1)
		{
			OrgSkr.TotalCoins += 2000f;
			Save.SaveFloat("TotalCoins", OrgSkr.TotalCoins);
			GoogleIAB.consumeProduct(idSting1);
			PanelZakuObj.SetActive(true);
			PanelZakuObj.SendMessage("WysIn", id);
		}
		else if (id == 2)
		{
			OrgSkr.TotalCoins += 12000f;
			Save.SaveFloat("TotalCoins", OrgSkr.TotalCoins);
			GoogleIAB.consumeProduct(idSting2);
			PanelZakuObj.SetActive(true);
			PanelZakuObj.SendMessage("WysIn", id);
		}
		else if (id == 3)
		{
			OrgSkr.TotalCoins += 50000f;
			Save.SaveFloat("TotalCoins", OrgSkr.TotalCoins);
			GoogleIAB.consumeProduct(idSting3);
			PanelZakuObj.SetActive(true);
			PanelZakuObj.SendMessage("WysIn", id);
		}
		else if (id == 4)
		{
			PanelZakuObj.SetActive(true);
			PanelZakuObj.SendMessage("WysIn", id);
		}
	}


	private IEnumerator RazNaJAkisCzas()
	{
		// This loop never ends; each pass waits 0.5 s.
		for (;;)
		{
			if (AdMobList.JestBaner && !ReklWylaczone)
			{
				AdMobList.JestBaner = false;
				WysunPanelNaBaner();
			}
			if (AdMobList.BylKlik)
			{
				AdMobList.BylKlik = false;
			}
			if (OrgSkr.Podstrona == 4)
			{
				// On page 4 the banner is removed again on every pass.
				AdMobAndroid.destroyBanner();
				SchowajPanelNaBaner();
			}
			// On page 5 with no banner shown, a new banner is created after 1 s unless ads were
			// removed during the wait.
			if (OrgSkr.Podstrona == 5 && !WyswietlamBaner && !poczekaj && !ReklWylaczone)
			{
				poczekaj = true;
				yield return new WaitForSeconds(1f);
				poczekaj = false;
				if (!ReklWylaczone)
				{
					AdMobAndroid.createBanner("YOUR_ADMOB_BANNER_UNIT_ID", AdMobAndroidAd.phone320x50, AdMobAdPlacement.TopCenter);
					WysunPanelNaBaner();
				}
			}
			// The button that turns off ads is hidden while WybrStr is 2 and shown on other pages
			// while a banner is up.
			if (MenuSkr.WybrStr == 2f && WyswietlamBaner && BtnWylacz.activeSelf)
			{
				BtnWylacz.SetActive(false);
			}
			else if (MenuSkr.WybrStr != 2f && WyswietlamBaner && !BtnWylacz.activeSelf)
			{
				BtnWylacz.SetActive(true);
			}
			yield return new WaitForSeconds(0.5f);
		}
		yield break;
	}


	private void Przkaz1()
	{
	}


	private IEnumerator Przkaz2()
	{
		yield return StartCoroutine(RazNaJAkisCzas());
		yield break;
	}


	private void ChartB()
	{
		if (OrgSkr.Podstrona != 4 && !ReklWylaczone && OrgSkr.Podstrona != 4 && !ReklWylaczone)
		{
		}
	}


	private void WysunPanelNaBaner()
	{
		// An offset of -0.09 moves the anchored panels and the logo down so the top banner does
		// not cover them.
		PanelLT.relativeOffset.y = -0.09f;
		PanelRT.relativeOffset.y = -0.09f;
		PanelST.relativeOffset.y = -0.09f;
		Logo.localPosition = new Vector3(-2.189762f, 2.18872f, 0.06687012f);
		BtnWylacz.SetActive(true);
		WyswietlamBaner = true;
	}


	private void SchowajPanelNaBaner()
	{
		PanelLT.relativeOffset.y = 0f;
		PanelRT.relativeOffset.y = 0f;
		PanelST.relativeOffset.y = 0f;
		Logo.localPosition = new Vector3(-2.234305f, 2.233258f, 0.06687012f);
		BtnWylacz.SetActive(false);
		WyswietlamBaner = false;
		AdMobAndroid.destroyBanner();
	}
}
