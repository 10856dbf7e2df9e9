// The smash part of the run: the furniture sets dom places on its floors (breakable props on layer 19 with rigidbodies,
// as the blasts that send them Dostalem and push them read it), their debris, the coin bursts Org and the props draw
// from, the explosion pool (Boom3), the TV blast's trigger, the bombs the player spawns, the bomb a beaten policeman, a
// helicopter rocket and the washer's balls leave, and the metal floors (slabs on layer 27) with their barrel bomb.
using System;
using UnityEngine;

public static partial class Scena
{
	/// <summary>A furniture set: which props stand where (name as the code tunes it, x, size, debris id).</summary>
	static readonly object[][] Zestawy = {
		new object[] { "CC_Stolek", -1.2f, 0.3f, 7, "CC_TV1", -0.3f, 0.35f, 5, "KrowkaBanka", 0.5f, 0.2f, 3, "CC_MalaSfka", 1.3f, 0.35f, 5 },
		new object[] { "CC_duzaSzafka", -1.3f, 0.5f, 0, "CC_gaz", -0.2f, 0.35f, 2, "CC_Stol", 0.9f, 0.3f, 7 },
		new object[] { "CC_Sejf", -1.1f, 0.35f, 8, "CC_pralka", 0.1f, 0.35f, 6, "Fotel", 1.2f, 0.35f, 1 },
		new object[] { "Lodowka", -1.2f, 0.5f, 5, "CC_TV1", 0.2f, 0.35f, 5, "Kosz", 1.3f, 0.2f, 3 },
	};

	static partial void MebleSmash (GameObject meble, int i)
	{
		object[] z = Zestawy [i];
		for (int k = 0; k < z.Length; k += 4) {
			string n = (string)z [k];
			float s = (float)z [k + 2];
			Component c = Mebel (meble, n, n == "KrowkaBanka" ? typeof (KrowkaBanka) : typeof (Cos_new), (float)z [k + 1], s, (int)z [k + 3]);
			Pole (c, "ifTv", n == "CC_TV1");
			Pole (c, "ifGaz", n == "CC_gaz");
			Pole (c, "ifPralka", n == "CC_pralka");
			Pole (c, "ifLodowka", n == "Lodowka");
			Pole (c, "iloscMonet", n == "CC_Sejf" ? 6f : n == "KrowkaBanka" ? 3f : 1f);
			if (n == "Lodowka") Pole (c, "boomLod", Bomba ("boomCold", typeof (boomCold), 0.5f));
			if (n == "CC_pralka") {
				Pole (c, "Czastka1", Pralka (true));
				Pole (c, "Czastka2", Pralka (false));
			}
		}
	}

	/// <summary>A breakable prop standing on the floor: body, sprite, renderer, its hit flash "b".</summary>
	static Component Mebel (GameObject meble, string name, Type t, float x, float s, int skrId)
	{
		GameObject g = Obj (name, meble, t, typeof (Rigidbody), typeof (BoxCollider), typeof (tk2dSprite), typeof (MeshRenderer));
		g.layer = 19;
		g.transform.localPosition = new Vector3 (x, -Pietro + 0.1f + s / 2 + 0.01f, 0);
		g.GetComponent<BoxCollider> ().size = new Vector3 (s, s, 0.5f);
		g.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation;
		Component c = g.GetComponent (t);
		Pole (c, "b", Obj ("b", g));
		Pole (c, "tk", g.GetComponent<tk2dSprite> ());
		Pole (c, "myColor", Color.white);
		Pole (c, "skrId", skrId);
		Pole (c, "WlocieSkr", Lot (g));
		return c;
	}

	/// <summary>The flight Homer gives a prop he throws (wLocieKill), off until he throws it.</summary>
	static wLocieKill Lot (GameObject g)
	{
		wLocieKill w = g.AddComponent<wLocieKill> ();
		w.enabled = false;
		return w;
	}

	static void Pole (Component c, string field, object v) { c.GetType ().GetField (field).SetValue (c, v); }

	/// <summary>A floor's coin row (KasaObj, with the floor's content, which moves with it): a pack of coins the player collects by touch, placed along MonKont.</summary>
	static partial void DomSmash (dom d, int i)
	{
		d.KasaObj = Obj ("KasaObj" + i, d.objElem.gameObject);
		d.MonKont = Obj ("MonKont", d.KasaObj).transform;
		d.MonKont.localPosition = new Vector3 (0, -Pietro + 0.3f, 0);
		moneyPack p = Comp<moneyPack> ("MonPack", d.MonKont.gameObject);
		d.MonPack = new[] { p.gameObject };
		p.Obiekty = new GameObject[5];
		for (int j = 0; j < 5; j++) {
			GameObject m = Kula ("moneta" + j, p.gameObject, typeof (moneta));
			m.transform.localPosition = new Vector3 (-0.6f + 0.3f * j, 0, 0);
			m.GetComponent<moneta> ().MojDom = d;
			p.Obiekty [j] = m;
		}
		// the two "series" popups a floor shows once all its coins are taken
		if (i == 0) {
			bonusy = new GameObject[2];
			for (int j = 0; j < 2; j++) {
				bonusP b = Comp<bonusP> ("bonusEx" + j, Host.Object ("Gra"));
				b.gameObject.AddComponent<Animation> ();
				b.sourceA = Obj ("sourceA", b.gameObject, typeof (AudioSource));
				(bonusy [j] = b.gameObject).SetActive (false);
			}
		}
		d.bonusEx = bonusy;
		// the two floors Org keeps for the metal rooms (WnetrzaId 9 and 10) have metal slabs the landing can't break
		if (i == 17 || i == 18)
			foreach (Transform t in d.transform)
				if (t.name == "podloga") t.gameObject.layer = 27;
	}

	static GameObject[] bonusy;

	/// <summary>The washer's ball: it flies out to one side for its life and ends in a bomb.</summary>
	static GameObject Pralka (bool wPrawo)
	{
		GameObject g = Kula (null, Prefab ("KulaPralka"), typeof (KulaPralka));
		g.GetComponent<SphereCollider> ().radius = 0.1f;
		KulaPralka k = g.GetComponent<KulaPralka> ();
		k.directionR = wPrawo;
		k.speedPocz = 2;
		k.wychylenie = 0.05f;
		k.trail = g.AddComponent<TrailRenderer> ();
		k.bomba = BombaP ();
		return g;
	}

	/// <summary>The bomb a beaten policeman, a helicopter rocket and the washer's ball leave (made once per scene).</summary>
	static GameObject BombaP () { return bombaP ?? (bombaP = Bomba ("bomba", typeof (bomba), 1)); }
	static GameObject bombaP;

	static partial void BuildSmash (Org org, GameObject gra)
	{
		// the debris of each kind of prop: pieces and smoke puffs that fly apart where it broke
		foreach (string s in new[] { "DSzka", "Fotel", "Gaz", "Kosz", "mszfka", "Pralka", "Stolek", "Sejf" }) {
			skr d = Host.Object ("skrCos_" + s).GetComponent<skr> ();
			d.skrT = new GameObject[3];
			for (int i = 0; i < 3; i++) d.skrT [i] = Obj ("skrT" + i, d.gameObject, typeof (tk2dSprite), typeof (skrSkrypt));
			d.dym = new[] { Obj ("dym", d.gameObject, typeof (tk2dSprite), typeof (dymSkr)) };
		}
		// coin bursts: one coin (five of them), three coins (three), the safe's six coins (three)
		org.MonKont1 = new GameObject[5];
		for (int i = 0; i < 5; i++) org.MonKont1 [i] = Monety ("MonKont1_" + i, gra, 1);
		org.MonKont3 = new GameObject[3];
		for (int i = 0; i < 3; i++) org.MonKont3 [i] = Monety ("MonKont3_" + i, gra, 3);
		org.monKont = new GameObject[3];
		for (int i = 0; i < 3; i++) {
			sejfKont k = Comp<sejfKont> ("monKont" + i, gra);
			k.monetki = new GameObject[6];
			k.moneta2S = new moneta2[6];
			for (int j = 0; j < 6; j++) {
				k.moneta2S [j] = Comp<moneta2> ("moneta2_" + j, k.gameObject);
				(k.monetki [j] = k.moneta2S [j].gameObject).SetActive (false);
			}
			org.monKont [i] = k.gameObject;
		}
		// the explosion pool: two growing rings and the collider that breaks what it meets
		org.Boom3Obj = new GameObject[4];
		org.Boom3Skr = new bomba3[4];
		for (int i = 0; i < 4; i++) {
			bomba3 b = Comp<bomba3> ("Boom3_" + i, gra);
			b.sprte1 = Comp<tk2dSprite> ("spr1", b.gameObject);
			b.sprte2 = Comp<tk2dSprite> ("spr2", b.gameObject);
			b.kolider = Kula ("kolider", b.gameObject, typeof (koliderBomb3)).transform;
			org.Boom3Obj [i] = b.gameObject;
			org.Boom3Skr [i] = b;
			b.gameObject.SetActive (false);
		}
		// the TV blast pushes the props around it
		Kula (null, Host.Object ("BombCos"), null).GetComponent<SphereCollider> ().radius = 1.5f;
		// the player's own blasts
		You y = org.Player.GetComponent<You> ();
		y.bomba2 = Bomba ("bomba2", typeof (bomba), 1);
		y.bombaMega = Bomba ("BombaMega", typeof (BombaMega), 3);
		y.BombPromi = Bomba ("bombPromieniowanie", typeof (bombPromieniowanie), 3);
		y.bombShild = Kula ("bombShild", org.Player, typeof (bombShild));
		y.bombShild.GetComponent<SphereCollider> ().radius = 0.6f;
		// the bomb a beaten policeman leaves and a helicopter rocket's blast
		foreach (GameObject d in org.DomyZestaw1)
			foreach (GameObject p in d.GetComponent<dom> ().Polic) p.GetComponent<Pol> ().bomba = BombaP ();
		helikopter h = org.heliS.GetComponent<helikopter> ();
		h.rakietaR.GetComponent<rakieta> ().boom = h.raketaL.GetComponent<rakieta> ().boom = BombaP ();
		bombaP = null;
		// the metal floors' content: a barrel that goes off after a few knocks, with the mega blast that opens the metal floor
		GameObject met = Prefab ("Metalowe");
		GameObject beczka = Obj ("bombaMetal", met, typeof (bombaMetal), typeof (Rigidbody), typeof (BoxCollider));
		beczka.layer = 19;
		beczka.transform.localPosition = new Vector3 (0.9f, -Pietro + 0.27f, 0);
		beczka.GetComponent<BoxCollider> ().size = Vector3.one * 0.3f;
		beczka.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation;
		bombaMetal bm = beczka.GetComponent<bombaMetal> ();
		bm.Dym = Obj ("Dym", beczka);
		bm.Dym.SetActive (false);
		bm.BombaMet = y.bombaMega;
		y.maska |= 1 << 27; // the player stands on metal
		org.MetaloweZest = new GameObject[20];
		for (int i = 0; i < 20; i++) org.MetaloweZest [i] = met;
	}

	/// <summary>A coin burst: MMonKont1 and its coins, hidden until it bursts.</summary>
	static GameObject Monety (string name, GameObject parent, int n)
	{
		MMonKont1 k = Comp<MMonKont1> (name, parent);
		k.monetki = new GameObject[n];
		k.moneta2S = new moneta3[n];
		for (int j = 0; j < n; j++) {
			k.moneta2S [j] = Comp<moneta3> ("moneta3_" + j, k.gameObject);
			(k.monetki [j] = k.moneta2S [j].gameObject).SetActive (false);
		}
		return k.gameObject;
	}

	/// <summary>A trigger sphere with a kinematic body (a blast's reach), on the layer rays ignore.</summary>
	static GameObject Kula (string name, GameObject g, Type t)
	{
		if (name != null) g = Obj (name, g);
		if (t != null) g.AddComponent (t);
		g.AddComponent<SphereCollider> ().isTrigger = true;
		g.AddComponent<Rigidbody> ().isKinematic = true;
		g.layer = 2;
		return g;
	}

	/// <summary>A blast prefab that grows to the given scale.</summary>
	static GameObject Bomba (string name, Type t, float scala)
	{
		GameObject b = Kula (null, Prefab (name), t);
		Pole (b.GetComponent (t), "scala", scala);
		return b;
	}
}
