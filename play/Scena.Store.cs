// The store on the menu wheel's page 2: tabs, item strips, arrows, description, buy and select buttons, the mission stars,
// the item prices and levels as the inspector holds them; and the in-app purchase buttons with their confirmation card.
using System;
using System.Linq;
using UnityEngine;

public static partial class Scena
{
	static partial void BuildStore ()
	{
		GameObject sklep = Obj ("Store", main, typeof (Store), typeof (ObslugaStoreCS));
		Store s = sklep.GetComponent<Store> ();
		s.ColorNiez = Color.gray;
		Obj ("PlyerListfa", Obj ("PlayerKont", sklep));
		// the bank page (4) and its panels stay placeholders: its tab removes itself at start
		foreach (string n in new[] { "PowerUps", "Upgrades", "KupLebel", "GotIt", "UnlockEarly", "UnlockMision", "LExpLock" })
			Obj (n, sklep);
		Obj ("ASource", sklep, typeof (AudioSource));
		foreach (string n in new[] { "KupCena", "cenaUnlockEarly", "LExpLoxkLebel" })
			Comp<UILabel> (n, sklep);
		for (int i = 1; i <= 4; i++) {
			BtnStore tab = Comp<BtnStore> ("BtnStore" + i, sklep);
			tab.MyId = i;
			tab.Tlo = Comp<UISprite> ("Tlo" + i, tab.gameObject);
			tab.Color1 = Color.white;
			// the stars of an item that needs mission level i (none at index 0)
			gwUnlock gw = Comp<gwUnlock> ("Gwiazdki" + i, sklep);
			gw.Gwiazdki = new GameObject[i + 1];
			for (int j = 1; j <= i; j++) gw.Gwiazdki [j] = Obj ("gw" + i + "_" + j, gw.gameObject);
		}
		Obj ("btnRight", sklep, typeof (BTNstRight));
		Obj ("btnLight", sklep, typeof (BTNstLeft));
		Obj ("infoBtn", sklep, typeof (btnInfoStore));
		Obj ("BtnKupObj", sklep, typeof (btnKup));
		Obj ("BtnSelectObj", sklep, typeof (btnSelectStore));
		GameObject opis = Obj ("OpisObj", sklep);
		Comp<UILabel> ("OpisLabel", opis);
		Comp<UILabel> ("TytulLabel", opis);
		Comp<BtnZamykOpis> ("BtnZamykOpis", opis).storeObj = sklep;
		opis.SetActive (false);
		// skins 1-10, power-ups 11-19, upgrades 21-27, bank 31-32: prices, the player level and the mission level they need
		s.ObjOpis = new string[33];
		s.ObjTytul = new string[33];
		s.PlayerCenaObj = Enumerable.Range (0, 33).Select (i => i <= 10 ? 500f * i : i <= 19 ? 300f : 2000f * (i - 20)).ToArray ();
		s.CenaUnlockLevelsTab = s.PlayerCenaObj.Select (c => c + 1000f).ToArray ();
		s.CenaAndroidUnlockLevelsTab = Enumerable.Repeat (5f, 33).ToArray ();
		s.PlayerLevelObj = Enumerable.Range (0, 33).Select (i => i <= 10 ? (i - 1) / 2 : i <= 19 ? 0 : i - 20).ToArray ();
		Org org = Host.Object ("Org").GetComponent<Org> ();
		org.Obj1ExUnLock = new bool[45];
		org.ObjExLvlMision = new int[45];
		org.ObjExLvlMision [18] = org.ObjExLvlMision [26] = 2;
		org.ObjExLvlMision [19] = org.ObjExLvlMision [27] = 3;
		org.ObjOdbloNaStale = Enumerable.Range (11, 17).Where (i => i != 20).ToArray ();

		// in-app purchases: the coin packs and remove-ads beside the store, the card that confirms a purchase
		GameObject info1 = Obj ("StoreInfo1", main), info2 = Obj ("StoreInfo2", main);
		GameObject andr = Host.Object ("AndrObsluga");
		Type[] zakupy = { typeof (btnZakup1), typeof (btnZakup2), typeof (btnZakup3) };
		for (int i = 1; i <= 3; i++) {
			GameObject b = Obj ("btnZakup" + i, info1, zakupy [i - 1], typeof (btnZakupAndr1));
			b.GetComponent<btnZakupAndr1> ().idZakupu = i;
			b.GetComponent<btnZakupAndr1> ().AndrObj = andr;
		}
		btnKupRemovAd r = Comp<btnKupRemovAd> ("btnKupRemovAd", info2);
		r.idZakupu = 4;
		r.AndrObj = andr;
		andr.GetComponent<AndrObsluga> ().napis2dolar = Comp<UILabel> ("napis2dolar", r.gameObject);
		info1.SetActive (false);
		info2.SetActive (false);
		GameObject panel = Obj ("PanelZakuObj", menu, typeof (PanelZakupow));
		GameObject karta = panel.GetComponent<PanelZakupow> ().karta = Obj ("kartaZakup", panel);
		foreach (string n in new[] { "ZakupSmall_1", "ZakupLarge_2", "ZakupMega_3", "ZakupRemove_4" }) Obj (n, karta);
		Comp<btn_exitTotal> ("btnZamknijZakup", karta).panExit = panel;
		panel.SetActive (false);
	}
}
