// The game's one scene, built in code as the saved Unity scene would hold it: the objects the code finds by name or tag,
// the managers, the buttons a player taps and the prefabs the code instantiates. References left unassigned are filled by
// the engine stand-in when the scene loads (UnityEngine.SceneFill). No game rule lives here.
using System;
using UnityEngine;

public static partial class Scena
{
	public const string Main = "scena002", Organizer = "organizer";

	public static void Build (string name)
	{
		if (name == Organizer) BuildOrganizer ();
		else BuildMain ();
	}

	/// <summary>A scene object with its components, under a parent.</summary>
	public static GameObject Obj (string name, GameObject parent, params Type[] comps)
	{
		GameObject g = new GameObject (name, comps);
		if (parent != null) g.transform.SetParent (parent.transform, false);
		return g;
	}

	public static T Comp<T> (string name, GameObject parent) where T : Component
	{
		return Obj (name, parent, typeof (T)).GetComponent<T> ();
	}

	/// <summary>A prefab: kept out of the scene, copied by Instantiate.</summary>
	public static GameObject Prefab (string name, params Type[] comps)
	{
		return Engine.MakeAsset (new GameObject (name, comps));
	}

	static void BuildMain ()
	{
		// prefabs the parts share are made anew for each scene
		boomHalkP = kula = bombaP = null;
		bonusy = null;
		Obj ("Org", null, typeof (Org));
		Obj ("Achivmenty", null, typeof (Achiv));
		Obj ("LangObj", null, typeof (LangSkrC));
		Obj ("AndrObsluga", null, typeof (AndrObsluga), typeof (AdMobAndroidEventListener), typeof (ReklamaC), typeof (myUnityAds));
		Obj ("GoogleIABEventListener", null, typeof (GoogleIABEventListener));
		Obj ("EasyTouch", null, typeof (EasyTouch));
		Obj ("TouchObj", null, typeof (TouchNew));
		Obj ("BombCos", null, typeof (bombCos));
		foreach (string s in new[] { "DSzka", "Fotel", "Gaz", "Kosz", "mszfka", "Pralka", "Stolek", "Sejf" })
			Obj ("skrCos_" + s, null, typeof (skr));
		// what the code loads by path with no type, of its own kind, as the Resources folder holds it
		foreach (string p in new[] { "MuzaMMM", "m1", "caps" }) Resources.Register (p, SceneFill.Placeholder (p, typeof (AudioClip)));
		foreach (string p in new[] { "AtlasMenu", "AtlasMenuGraf", "AtlasPostacMenu", "AtlasSklep1", "Font/AtlasDe", "Font/AtlasRu", "Font/AtlasChony", "Font/AtlasPl" })
			Resources.Register (p, SceneFill.Placeholder (p, typeof (Texture2D)));
		BuildMenu ();
		BuildRun ();
		BuildStore ();
		BuildServices ();
	}

	// each part of the scene lives in a file of its own
	static partial void BuildRun ();
	static partial void BuildStore ();
	static partial void BuildServices ();

	/// <summary>The menu root and the menu wheel, for the other parts of the scene.</summary>
	static GameObject menu, main;

	static void BuildMenu ()
	{
		menu = Obj ("MenuG", null, typeof (ObslMenu));
		ObslMenu m = menu.GetComponent<ObslMenu> ();
		m.CamNGUI = Comp<Camera> ("CamNGUI", menu);
		Obj ("SMSource", menu, typeof (AudioSource));
		main = Obj ("MainMenu", menu, typeof (wyrowanie));
		m.MainMenuT = main.transform;
		Obj ("AnchorDolSrodek", menu);
		m.PanelJ = Obj ("PanelJ", menu).transform;
		m.jezykPanel = Prefab ("jezykPanel", typeof (LangSkr));
		LangSkr lang = m.jezykPanel.GetComponent<LangSkr> ();
		lang.kolorZaz = Color.white;
		lang.kolorOdzn = Color.gray;
		for (int i = 1; i <= 5; i++) Obj ("BtnTlo" + i, m.jezykPanel, typeof (UISprite));
		Obj ("btnOkLeng", m.jezykPanel, typeof (btnOkLeng));
		Label<TekstL1> ("TekstL1", main, "Play", "Spielen", "Играть", "开始", "Graj");
		Label<TekstL2> ("TekstL2", main, "Store", "Shop", "Магазин", "商店", "Sklep");
		Obj ("TekstLL2", main, typeof (UILabel), typeof (TekstLL2));
		Obj ("TekstLL3", main, typeof (UILabel), typeof (TekstLL3));
		GameObject lewel = Obj ("lebExpLewel", main, typeof (lebExpLewel));
		Comp<UILabel> ("lewelExp", lewel);
		Comp<UILabel> ("TotalCoiins", lewel);
		Comp<UILabel> ("timeLebHour", main);
		Comp<UILabel> ("timeLebMin", main);
		for (int i = -1; i <= 5; i++) Comp<btnClickMenu> ("btnClickMenu" + i, main).przeniesDo = i;
		Comp<btnDzwiek> ("btnDzwiek", main).Belka = Obj ("BelkaDzwiek", main);
		Comp<btmMusic> ("btmMusic", main).Belka = Obj ("BelkaMusic", main);
		GameObject misje = Obj ("MisjeObj", main, typeof (MisjeTabl));
		misje.SetActive (false);
		GameObject tab = Obj ("tabelkaBtnn", main, typeof (tabelkaBtnn));
		tab.GetComponent<tabelkaBtnn> ().MisjeObj = misje;
		main.GetComponent<wyrowanie> ().skrMisje = tab.GetComponent<tabelkaBtnn> ();
		GameObject exit = Obj ("PanelExit", menu, typeof (panExir));
		exit.SetActive (false);
		Obj ("karta", exit);
		Obj ("btn_yesExit", exit, typeof (btn_yesExit));
		Comp<btn_exitTotal> ("btn_exitTotal", exit).panExit = exit;
	}

	/// <summary>A localised label with its text in English, German, Russian, Chinese and Polish.</summary>
	static void Label<T> (string name, GameObject parent, params string[] t) where T : Component
	{
		GameObject g = Obj (name, parent, typeof (UILabel), typeof (T));
		string[] fields = { "TexEng", "TexDe", "texRu", "TexChiny", "texPL" };
		for (int i = 0; i < 5; i++) {
			typeof (T).GetField (fields [i]).SetValue (g.GetComponent<T> (), t [i]);
		}
	}
}
