// The run's part of the scene: the game container, the camera rig with its intro clips, the player prefab, the tower
// floors and the pools Org draws from. Layers as the code reads them: 8 walls and floors, 10 the player's smasher,
// 13 the player, 17 furniture, 2 what rays ignore.
using System;
using UnityEngine;

public static partial class Scena
{
	public const float Pietro = 1.5f;

	static partial void BuildRun ()
	{
		Org org = Host.Object ("Org").GetComponent<Org> ();
		ObslMenu m = menu.GetComponent<ObslMenu> ();
		GameObject gra = Obj ("Gra", null);
		m.Gra = org.GraKont = gra;
		org.Asound = new AudioSource[4];
		for (int i = 0; i < 4; i++) org.Asound [i] = Comp<AudioSource> ("Asound" + i, org.gameObject);
		org.AsourceBObj = Comp<AudioSource> ("AsourceB", org.gameObject);
		org.AsourceMObj = Host.Object ("SMSource").GetComponent<AudioSource> ();	// one music source: the menu's, which camGlob turns to the run's

		// camera rig: the holder follows the player; its clip cam1 runs the bank intro
		GameObject holder = Obj ("camHolder", gra, typeof (SmoothFollow), typeof (Animation), typeof (camH));
		holder.GetComponent<SmoothFollow> ().enabled = false;
		GameObject kKmm = Obj ("kKmm", holder, typeof (kontenerKam));
		GameObject k00 = Obj ("kamHolder00", kKmm);
		Camera cam = Comp<Camera> ("Cam", k00);
		cam.transform.localPosition = new Vector3 (0, 0, -6);
		m.Cam = org.mojKamera = cam;
		org.kamHolder = holder.transform;
		org.kam00 = k00;
		GameObject glob = Obj ("CamGlob", gra, typeof (camGlob));
		holder.GetComponent<camH> ().CamHG = glob;
		Clip (holder, "cam1", 3, "Boom", 1, "Koniec", 3);
		camGlob g = glob.GetComponent<camGlob> ();
		g.CamHolderObj = holder.transform;
		g.CamHolderGObj = holder;
		g.kamH00 = k00.transform;
		g.graKont = gra.transform;
		g.ASourceM = org.AsourceMObj.gameObject;
		g.bankKontener = Obj ("bank", gra);
		g.bombaGO = Obj ("bombaGO", g.bankKontener, typeof (bombBank));
		bombBank bank = g.bombaGO.GetComponent<bombBank> ();
		bank.ASurce2 = Obj ("ASurce2", g.bankKontener, typeof (AudioSource));
		bank.skr = Obj ("skrBank", g.bankKontener, typeof (skr));
		g.intrPlayr = g.intrPlayerobj = Obj ("intrPlayr", g.bankKontener, typeof (jaIntro), typeof (Animation));
		Clip (g.intrPlayr, "jaInt", 1, "Spamuj", 1);
		g.intrPlayerAnim = g.intrPlayr.GetComponent<Animation> ();
		g.Touchh = Obj ("Touchh", gra);
		g.spawner = g.Spawner = org.spawner = Obj ("spawner", gra).transform;
		g.spawner.position = new Vector3 (0, -0.8f, 0);
		g.Player = org.Player = Gracz ();
		jaIntro ja = g.intrPlayr.GetComponent<jaIntro> ();
		ja.ja = g.intrPlayr;
		ja.Spawner = g.spawner;
		ja.Player = g.Player;
		ja.Touchh = g.Touchh;
		foreach (string n in Glowy) typeof (jaIntro).GetField (n).SetValue (ja, Obj (n, g.intrPlayr));

		foreach (string s in new[] { "ASource1", "ASource4", "ASource5_bonusy" }) Obj (s, gra, typeof (AudioSource));
		org.heliS = Obj ("heliS", gra, typeof (helikopter), typeof (AudioSource));
		org.labMetry = Comp<UILabel> ("labMetry", gra);
		org.MoneyinGame = Comp<UILabel> ("MoneyinGame", gra);
		org.kosci = new GameObject[3];
		for (int i = 0; i < 3; i++) org.kosci [i] = Obj ("kosc" + i, gra, typeof (Rigidbody));
		org.Empty = Prefab ("Empty");
		Type[] tut = { typeof (tutorial1), typeof (tutorial2), typeof (tutorial3), typeof (tutorial4) };
		for (int i = 0; i < 4; i++) {
			GameObject t = Obj ("tut" + (i + 1), null, tut [i]);
			tut [i].GetField ("OrgObj").SetValue (t.GetComponent (tut [i]), org.gameObject);
			t.SetActive (false);
		}
		org.skrawki = new GameObject[8];
		for (int i = 0; i < org.skrawki.Length; i++) {
			org.skrawki [i] = Obj ("skrawek" + i, gra, typeof (Rigidbody), typeof (BoxCollider));
			org.skrawki [i].layer = 2;
			org.skrawki [i].GetComponent<BoxCollider> ().size = Vector3.one * 0.1f;
		}
		org.BombAObj = Prefab ("BombaA", typeof (BombaA), typeof (SphereCollider), typeof (Rigidbody));
		org.BombAObj.layer = 2;
		org.BombAObj.GetComponent<SphereCollider> ().isTrigger = true;
		org.BombAObj.GetComponent<Rigidbody> ().isKinematic = true;

		org.MebleZest1 = new GameObject[40];
		for (int i = 0; i < org.MebleZest1.Length; i++) org.MebleZest1 [i] = Meble (i % 4);

		// the tower: a pool of floors that Org stacks downwards, each with its slab, walls and floor marker
		GameObject domy = Obj ("Domy", gra);
		org.DomyZestaw1 = new GameObject[19];
		for (int i = 0; i < org.DomyZestaw1.Length; i++) org.DomyZestaw1 [i] = Dom (domy, i);
		BuildBonus (org, gra);
		BuildEnemies (org, gra);
		BuildSmash (org, gra);
		BuildMissions (org, gra);
	}

	static GameObject Dom (GameObject domy, int i)
	{
		GameObject d = Obj ("dom" + i, domy, typeof (dom));
		dom s = d.GetComponent<dom> ();
		s.dlugosc = Pietro;
		s.objElem = Obj ("objElem" + i, domy).transform;
		// the walls on the default layer: the smasher goes off on, and the blasts switch off, the slabs' layers (8, 17) only
		for (int x = -1; x <= 1; x += 2) Kolider ("sciana", d, new Vector3 (2.2f * x, -Pietro / 2, 0), new Vector3 (0.2f, Pietro, 1), 0, false);
		for (int x = 0; x < 4; x++) Kolider ("podloga", d, new Vector3 (-1.5f + x, -Pietro + 0.05f, 0), new Vector3 (1, 0.1f, 1), 8, false);
		Kolider ("liczydlo", d, new Vector3 (0, -Pietro - 0.3f, 0), new Vector3 (4, 0.1f, 1), 2, true).AddComponent<liczydlo> ();
		PodlogaCzek c = Kolider ("PodlogaCzek", d, new Vector3 (0, -Pietro - 0.2f, 0), new Vector3 (4, 0.1f, 1), 2, true).AddComponent<PodlogaCzek> ();
		c.domS = s;
		c.AObj1 = new GameObject[3];
		c.ASpadaRozjeb1 = new AudioClip[3];
		for (int a = 0; a < 3; a++) c.AObj1 [a] = Obj ("AObj" + a, c.gameObject, typeof (AudioSource));
		DomSmash (s, i);
		DomBonus (s, i);
		DomEnemies (s, i);
		return d;
	}

	/// <summary>A furniture set, placed on a floor by dom.</summary>
	static GameObject Meble (int i)
	{
		GameObject m = Prefab ("Meble" + i);
		MebleSmash (m, i);
		return m;
	}

	// what the other parts of the run put into the scene, each in a file of its own
	static partial void MebleSmash (GameObject meble, int i);
	static partial void DomSmash (dom d, int i);
	static partial void DomBonus (dom d, int i);
	static partial void DomEnemies (dom d, int i);
	static partial void BuildSmash (Org org, GameObject gra);
	static partial void BuildBonus (Org org, GameObject gra);
	static partial void BuildEnemies (Org org, GameObject gra);
	static partial void BuildMissions (Org org, GameObject gra);

	/// <summary>An object with these components and a box collider of that size on a layer, as a trigger or solid.</summary>
	static GameObject Kolider (string name, GameObject parent, Vector3 pos, Vector3 size, int layer, bool trigger, params Type[] comps)
	{
		GameObject g = Obj (name, parent, comps);
		g.transform.localPosition = pos;
		g.layer = layer;
		BoxCollider b = g.AddComponent<BoxCollider> ();
		b.size = size;
		b.isTrigger = trigger;
		return g;
	}

	/// <summary>A body the player moves in (himself, the jetpack suit): on his layer 13, a small box, a rigidbody held to the plane.</summary>
	static GameObject Cialo (string name, Type t)
	{
		GameObject p = Prefab (name, t, typeof (Rigidbody), typeof (BoxCollider), typeof (AudioSource));
		p.layer = 13;
		p.GetComponent<BoxCollider> ().size = Vector3.one * 0.24f;
		Rigidbody r = p.GetComponent<Rigidbody> ();
		r.useGravity = false;
		r.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation;
		return p;
	}

	static readonly string[] Glowy = { "Glowa_stand", "Glowa_kot", "Glowa_afro", "Glowa_punk", "Glowa_zajac", "Glowa_6", "Glowa_7", "Glowa_8", "Glowa_9", "Glowa_10" };

	/// <summary>The player: You with its body, smasher and the parts it switches.</summary>
	static GameObject Gracz ()
	{
		GameObject p = Cialo ("Player", typeof (You));
		You y = p.GetComponent<You> ();
		SceneFill.LeaveEmpty (typeof (You), "statekSkr");
		y.maska = 1 << 0 | 1 << 8 | 1 << 17;
		y.jumpVelocity = 4;
		y.lewo = true;
		y.gravityMultiplier = 3;
		y.sprite = Comp<tk2dSprite> ("sprite", p);
		GameObject skala = Obj ("skala", p);
		skala.transform.localScale = Vector3.one * 0.25f;
		y.zgniatacz = Kolider ("zgniatacz", skala, new Vector3 (0, -0.72f, 0), new Vector3 (1.2f, 0.4f, 1.2f), 10, true);
		y.zgniatacz.AddComponent<Zgniat> ();
		// the heads a store outfit switches, the fat sprite and the ice, worn over the body
		foreach (string n in Glowy) typeof (You).GetField (n).SetValue (y, Obj (n, p));
		foreach (string n in new[] { "GrubSprite", "kostkaLSpr1", "kostkaLSpr2" }) {
			GameObject o = Obj (n, p);
			o.SetActive (false);
			typeof (You).GetField (n).SetValue (y, o);
		}
		return p;
	}

	/// <summary>An animation clip of the scene: its length and the events it sends to its object.</summary>
	static AnimationClip Clip (GameObject g, string name, float length, params object[] events)
	{
		AnimationClip c = new AnimationClip { name = name, length = length };
		for (int i = 0; i < events.Length; i += 2)
			c.AddEvent (new AnimationEvent { functionName = (string)events [i], time = Convert.ToSingle (events [i + 1]) });
		g.GetComponent<Animation> ().AddClip (c, name);
		return c;
	}
}
