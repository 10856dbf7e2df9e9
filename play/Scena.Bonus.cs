// The power-ups and bonus floors of the run: the pick-ups each floor keeps in its content container (magnet, rockets,
// Hulk crate, fridge, bath room), the player's parts they switch, and the prefabs Org and the floors load: the pool
// (Org.BasenObj), the casino (Resources "Kasyno1".."Kasyno15"), the UFO room and the jetpack room and suit.
using System;
using UnityEngine;

public static partial class Scena
{
	/// <summary>The player stands this far below the top of his floor.</summary>
	const float Stopy = -Pietro + 0.22f;
	static GameObject boomHalkP, boomColdP, wannaP, grubasP;

	static partial void DomBonus (dom d, int i)
	{
		if (boomHalkP == null) {
			boomHalkP = Wybuch ("boomHalk", typeof (boomHalk));
			boomColdP = Wybuch ("boomCold", typeof (boomCold));
			wannaP = Prefab ("wanna", typeof (wanna), typeof (Rigidbody));
			wannaP.GetComponent<Rigidbody> ().useGravity = false;
			wanna w = wannaP.GetComponent<wanna> ();
			w.lunaSprite = Comp<tk2dSprite> ("luna", wannaP);
			w.luna = w.lunaSprite.transform;
			Kolider ("wejscie", wannaP, new Vector3 (0, 0.15f, 0), new Vector3 (0.4f, 0.3f, 0.4f), 11, true).AddComponent<przkeaznik> ().wannaS = w;
			grubasP = Prefab ("Grubas", typeof (Grubas), typeof (Rigidbody), typeof (BoxCollider));
			grubasP.layer = 2;
			grubasP.GetComponent<Rigidbody> ().useGravity = false;
			grubasP.GetComponent<BoxCollider> ().isTrigger = true;
			grubasP.GetComponent<BoxCollider> ().size = Vector3.one * 0.3f;
			grubasP.GetComponent<Grubas> ().XL = -1.5f;
			grubasP.GetComponent<Grubas> ().XR = 1.3f;
		}
		GameObject e = d.objElem.gameObject;
		d.NormPokoj = true;
		d.MagnezObj = Podnies ("MagnezObj", e, typeof (MagnezZ));
		d.RakietaZObj = Podnies ("RakietaZObj", e, typeof (rakietaZ));
		d.RakietaFObj = Podnies ("RakietaFObj", e, typeof (rakietaF));
		d.HalkObj = Skrzynia ("HalkObj", e, boomHalkP);
		d.HalkObj.SetActive (false);
		d.HalkSkr = d.HalkObj.GetComponent<Cos> ();
		d.LodowkaObj = Obj ("LodowkaObj", e);
		d.ObjCosLod = new[] { Skrzynia ("Lodowka", d.LodowkaObj, boomColdP) };
		d.LodowkaObj.SetActive (false);
		d.WannaObj = Obj ("WannaObj", e);
		d.Obiekt = new[] { Wylegarnia (d.WannaObj, wannaP, -0.5f), Wylegarnia (d.WannaObj, grubasP, 0.8f) };
		d.WannaObj.SetActive (false);
		if (i == 16) {
			d.KasynoSkr = true;
			d.KasynoObj = new GameObject[15];
			menu.GetComponent<ObslMenu> ().KasDom = d;
		}
	}

	static partial void BuildBonus (Org org, GameObject gra)
	{
		SceneFill.LeaveEmpty (typeof (dom), "KasynoObj");
		SceneFill.LeaveEmpty (typeof (wannaSpawn), "obiket");
		SceneFill.LeaveEmpty (typeof (BasenWoda), "Player");
		SceneFill.LeaveEmpty (typeof (nadBas), "Player");
		SceneFill.LeaveEmpty (typeof (Org), "UfoKontGame");
		foreach (string s in new[] { "skrCos_Lod", "skrCos_W" }) Obj (s, null, typeof (skr));
		Obj ("PanelSrodekG", gra);
		GraczBonus (org.Player, org);
		org.HalksTlo = Prefab ("HalksTlo");

		// the pool: water to dive in, fish to catch, the way out at the bottom
		GameObject bas = Prefab ("Basen", typeof (Basen_obj));
		TresRybek t = Comp<TresRybek> ("Treser", bas);
		t.transform.localPosition = new Vector3 (0, -1, 0);
		t.Rybka = Prefab ("Rybka");
		t.RybaDuza = Prefab ("RybaDuza");
		bas.GetComponent<Basen_obj> ().Treser = t;
		BasenWoda w = Kolider ("BasenWoda", bas, new Vector3 (0, -0.9f, 0), new Vector3 (4, 1, 1), 2, true).AddComponent<BasenWoda> ();
		w.gameObject.AddComponent<AudioSource> ();
		w.Treser = t;
		Kolider ("nadBas", bas, new Vector3 (0, -0.3f, 0), new Vector3 (4, 0.1f, 1), 2, true).AddComponent<nadBas> ();
		Kolider ("Kasownik", bas, new Vector3 (0, -Pietro + 0.2f, 0), new Vector3 (4, 0.1f, 1), 2, true).AddComponent<Kasownik> ().basenSkr = w;
		org.BasenObj = new GameObject[9];
		for (int i = 0; i < 9; i++) org.BasenObj [i] = bas;

		GameObject kas = Kasyno ();
		for (int i = 1; i <= 15; i++) Resources.Register ("Kasyno" + i, kas);
		Resources.Register ("Ufo/UfoKont", Ufo (org));
		GameObject room = Prefab ("JetRoom");
		Podnies ("pickJetPack", room, typeof (pickJetPack)).SetActive (true);
		Resources.Register ("JetPuck/JetRoom", room);
		Resources.Register ("JetPuck/JetPuck", Plecak ());
		Resources.Register ("JetPuck/ProgressJet", Prefab ("ProgressJet", typeof (UISlider)));
	}

	/// <summary>What the power-ups switch on the player: bodies, rocket, ball, diver.</summary>
	static void GraczBonus (GameObject p, Org org)
	{
		You y = p.GetComponent<You> ();
		Obj ("duzyJa", p);
		Obj ("KontLudekObg", p, typeof (AnimSkrypt));
		foreach (string s in new[] { "malyJa", "HalkJa", "sh2", "magnezoSpr", "tecza", "paczki" }) Obj (s, p).SetActive (false);
		GameObject h = Obj ("RakHolderObj", p);
		y.RakHolderObjTrans = h.transform;
		y.RakietaObjTrans = Obj ("RakietaObj", h, typeof (Animation), typeof (MyRakiet)).transform;
		Obj ("RakCzopObj", h, typeof (Animation));
		h.SetActive (false);
		y.GrubDed = Prefab ("GrubDed", typeof (Rigidbody));
		GameObject k = Obj ("KulkaObj", p, typeof (Animation), typeof (SphereCollider), typeof (linkDoPlay));
		k.layer = 13;
		k.GetComponent<SphereCollider> ().radius = 0.15f;
		k.GetComponent<linkDoPlay> ().PlayerObj = p;
		k.GetComponent<linkDoPlay> ().PlayerSkr = y;
		k.SetActive (false);
		kulka b = p.AddComponent<kulka> ();
		b.Bomba = org.BombAObj;
		b.enabled = false;
		GameObject n = Obj ("Nurek", p, typeof (Animation));
		y.NurekAnim = n.GetComponent<Animation> ();
		y.NurekKont = Obj ("NurekKont", n).transform;
		y.NurekKont2 = Obj ("NurekKont2", y.NurekKont.gameObject).transform;
		y.CelNur = Obj ("CelNur", y.NurekKont.gameObject).transform;
		y.CelNur.localPosition = Vector3.down;
		n.SetActive (false);
	}

	/// <summary>A pick-up on the player's path across the floor, kept off until the floor asks for it.</summary>
	static GameObject Podnies (string name, GameObject parent, Type t)
	{
		GameObject g = Kolider (name, parent, new Vector3 (0.3f, Stopy, 0), new Vector3 (0.3f, 0.3f, 0.3f), 2, true);
		g.AddComponent (t);
		g.SetActive (false);
		return g;
	}

	/// <summary>A crate (a Cos) that gives way at the first stamp and lets out its blast.</summary>
	static GameObject Skrzynia (string name, GameObject parent, GameObject blast)
	{
		GameObject g = Kolider (name, parent, new Vector3 (-0.6f, -Pietro + 0.25f, 0), new Vector3 (0.3f, 0.3f, 0.3f), 19, false);
		g.AddComponent<Rigidbody> ();
		g.AddComponent<tk2dSprite> ();
		Cos c = g.AddComponent<Cos> ();
		c.b = Obj ("b", g);
		c.WlocieSkr = Lot (g);
		AudioSource[] a = Host.Object ("Org").GetComponent<Org> ().Asound;
		c.ASource1 = a [0].gameObject;
		c.ASource2 = a [1].gameObject;
		c.ASource3 = a [2].gameObject;
		c.skr = Host.Object ("skrCos_Sejf");
		c.iloscMonet = 0;
		c.liczbaKolWytrzym = 0;
		c.ifLodowka = true;
		c.boomLod = blast;
		return g;
	}

	/// <summary>A growing blast sphere that hands its power to the player it reaches.</summary>
	static GameObject Wybuch (string name, Type t)
	{
		GameObject g = Prefab (name, t, typeof (SphereCollider), typeof (Rigidbody));
		g.layer = 2;
		g.GetComponent<SphereCollider> ().isTrigger = true;
		g.GetComponent<Rigidbody> ().isKinematic = true;
		return g;
	}

	/// <summary>A spawner of the bath room (wannaSpawn), answering the floor's Reset and Wylacz.</summary>
	static GameObject Wylegarnia (GameObject parent, GameObject what, float x)
	{
		GameObject g = Obj ("wannaSpawn", parent, typeof (wannaSpawn));
		g.transform.localPosition = new Vector3 (x, -Pietro + 0.2f, 0);
		g.GetComponent<wannaSpawn> ().obiektSpam = what;
		return g;
	}

	/// <summary>The casino room: the ball gate at the top, bulbs by the walls that open the safe, chips that shield them, the safe's coins, the exit gate under the ball's floor.</summary>
	static GameObject Kasyno ()
	{
		GameObject k = Prefab ("Kasyno", typeof (KasynoS), typeof (AKasyno));
		KasynoS s = k.GetComponent<KasynoS> ();
		s.wlacznikKulki = Kolider ("wlacznikKulki", k, new Vector3 (0, Stopy, 0), new Vector3 (4, 0.3f, 1), 2, true).AddComponent<wlacznikKulki> ();
		s.wlacznikKulki.KasynoSkr = s;
		// the ball's floor: a rubber mat wall to wall over the slab, on the layer every blast breaks as a slab and the ball gets no
		// kick from (kulka); the opened safe takes it away (KasynoS.OtwSej) and the ball drops into the exit gate under it
		GameObject mata = Obj ("Guma", k, typeof (Guma), typeof (CapsuleCollider));
		mata.layer = 17;
		mata.transform.localPosition = new Vector3 (0, -Pietro + 0.15f, 0);
		mata.transform.localRotation = Quaternion.Euler (0, 0, 90);
		Guma guma = mata.GetComponent<Guma> ();
		guma.MyKol = mata.GetComponent<CapsuleCollider> ();
		guma.MyKol.height = 4.2f;
		guma.MyKol.radius = 0.05f;
		(guma.Swiatelko = Obj ("Swiatelko", mata)).SetActive (false);
		guma.Tarcza = Comp<tk2dSprite> ("Tarcza", mata);
		s.GumaObj = new[] { mata };
		s.GumaSkr = new[] { guma };
		s.Zarowki = new GameObject[2];
		for (int i = 0; i < 2; i++) {
			GameObject z = Kolider ("zarowka" + i, k, new Vector3 (3.8f * i - 1.9f, -Pietro + 0.2f, 0), new Vector3 (0.2f, 0.2f, 1), 2, true);
			zarowka zs = z.AddComponent<zarowka> ();
			zs.KasynoKont = k;
			zs.KasynoSkr = s;
			zs.AudioPuhh = new AudioClip[3];
			zs.Bulb = Obj ("Bulb", z);
			zs.AnimS = Comp<tk2dAnimatedSprite> ("Anim", z);
			zs.Anim = zs.AnimS.gameObject;
			zs.Anim.SetActive (false);
			s.Zarowki [i] = z;
		}
		s.KulZeton = new GameObject[2];
		for (int i = 0; i < 2; i++) s.KulZeton [i] = Zeton ("KulZeton" + i, s, 2.4f * i - 1.2f);
		s.IloscDoRozw = 2;
		s.sejfKasyno = Obj ("sejfKasyno", k, typeof (Animation), typeof (sejf_kasyno));
		Clip (s.sejfKasyno, "sejfAnimm", 1, "Boom", 0.2f, "Otwarty2", 0.5f);
		Clip (s.sejfKasyno, "sejfReset", 0.1f);
		sejf_kasyno sejf = s.sejfKasyno.GetComponent<sejf_kasyno> ();
		sejf.Monetki = new GameObject[5];
		sejf.MonetkiSkr = new moneta4[5];
		for (int i = 0; i < 5; i++) {
			sejf.MonetkiSkr [i] = Comp<moneta4> ("moneta" + i, s.sejfKasyno);
			sejf.Monetki [i] = sejf.MonetkiSkr [i].gameObject;
			sejf.Monetki [i].SetActive (false);
		}
		s.WylacznikKulki = Kolider ("WylacznikUlki", k, new Vector3 (0, -Pietro + 0.105f, 0), new Vector3 (4.2f, 0.01f, 1), 2, true).AddComponent<WylacznikUlki> ();
		s.WylacznikKulki.KasynoSkr = s;
		return k;
	}

	/// <summary>A chip target on the casino floor, in the ball's way to a bulb, solid on layer 31 (a bumper to the ball, kulka): its chip stages, glows, bulb and the text it shows when broken.</summary>
	static GameObject Zeton (string name, KasynoS s, float x)
	{
		GameObject z = Kolider (name, s.gameObject, new Vector3 (x, -Pietro + 0.3f, 0), new Vector3 (0.2f, 0.4f, 1), 31, false);
		kulSciana c = z.AddComponent<kulSciana> ();
		c.KasynoSkr = s;
		c.Glow = Obj ("Glow", z);
		c.GlowZar = Obj ("GlowZar", z);
		c.Rzeton1 = Obj ("Rzeton1", z);
		c.Rzeton2 = Obj ("Rzeton2", z);
		c.Rzeton3 = Obj ("Rzeton3", z);
		c.Rzeton4 = Obj ("Rzeton4", z);
		c.ZarowaS = Comp<tk2dSprite> ("Zarowa", z);
		c.Zarowa = c.ZarowaS.gameObject;
		c.text1 = Obj ("text1", z, typeof (Animation));
		return z;
	}

	/// <summary>The UFO room: the bed that wakes the saucer, its beam that takes the player, and the saucer he then flies, shooting.</summary>
	static GameObject Ufo (Org org)
	{
		GameObject k = Prefab ("UfoKont");
		GameObject bed = Obj ("LozkoUfo", k, typeof (LozkoUfo), typeof (Animation), typeof (AudioSource));
		LozkoUfo l = bed.GetComponent<LozkoUfo> ();
		l.ufoKontener = k;
		Clip (bed, "UfoBudzi", 4, "SOundIn", 0.1f, "SoundLoop", 0.5f, "SoundLight", 0.6f, "Soundtake", 1, "SoundMowi", 1.5f, "UfokWciagniety", 2.5f, "Koniec", 4);
		Kolider ("wykryjPlyUfo", k, new Vector3 (0, -Pietro / 2, 0), new Vector3 (4, 1.2f, 1), 2, true).AddComponent<wykryjPlyUfo> ().SkrUfo = l;
		l.Ufo = Obj ("Ufo", k).transform;
		l.Ufo.localPosition = new Vector3 (0, -0.3f, 0);
		l.Ufok = Obj ("Ufok", l.Ufo.gameObject);
		l.ufoKol = Kolider ("ufoKol", l.Ufo.gameObject, Vector3.zero, new Vector3 (1, 0.4f, 1), 2, true);
		l.ufoKol.AddComponent<ufoKol> ();
		Lapacz c = Kolider ("Lapacz", k, new Vector3 (0, -Pietro / 2 - 0.3f, 0), new Vector3 (4, 1.8f, 1), 2, true).AddComponent<Lapacz> ();
		c.LozkoUfoSkr = l;
		c.Ludek = Obj ("Ludek", c.gameObject);
		c.Ludek.SetActive (false);
		l.Lapacz = c.gameObject;
		c.gameObject.SetActive (false);
		GameObject m = Obj ("UfoMobile", k, typeof (ufoMobileKont), typeof (SphereCollider), typeof (Rigidbody));
		m.layer = 20;
		m.GetComponent<Rigidbody> ().isKinematic = true;
		m.GetComponent<SphereCollider> ().isTrigger = true;
		m.GetComponent<SphereCollider> ().radius = 0.5f;
		ufoMobileKont u = m.GetComponent<ufoMobileKont> ();
		u.LozkoUfoSkr = l;
		u.Ludek = Obj ("Ludek", m);
		u.DzilkoObj = Obj ("DzilkoObj", m, typeof (dzialkoTest));
		dzialkoTest d = u.Skryptt = u.DzilkoObj.GetComponent<dzialkoTest> ();
		d.ufoSkr = u;
		d.Lufa = Obj ("Lufa", u.DzilkoObj).transform;
		d.LudaCel = Obj ("LudaCel", d.Lufa.gameObject).transform;
		d.LudaCel.localPosition = new Vector3 (0.2f, 0, 0);
		d.Kont = Obj ("Kont", k).transform;
		d.Pocisk = Prefab ("PociskUfo", typeof (PociskUfo), typeof (BoxCollider), typeof (Rigidbody));
		d.Pocisk.layer = 2;
		d.Pocisk.GetComponent<BoxCollider> ().isTrigger = true;
		d.Pocisk.GetComponent<BoxCollider> ().size = Vector3.one * 0.1f;
		d.Pocisk.GetComponent<Rigidbody> ().isKinematic = true;
		d.Pocisk.GetComponent<PociskUfo> ().Bomba = org.BombAObj;
		l.UfoMobile = m;
		m.SetActive (false);
		return k;
	}

	/// <summary>The jetpack suit that takes the player's place.</summary>
	static GameObject Plecak ()
	{
		GameObject j = Cialo ("JetPuck", typeof (JetPuck));
		j.layer = 20;   // as the saucer: it breaks what it meets and counts the floors, the player's own layer is his alone
		JetPuck p = j.GetComponent<JetPuck> ();
		p.maska = 1 << 0 | 1 << 8 | 1 << 17;
		p.KontPlayer = Obj ("KontPlayer", j, typeof (Animation));
		p.KontPlayTr = p.KontPlayer.transform;
		p.Dym = Comp<ParticleSystem> ("Dym", j);
		p.Lufa = Obj ("Lufa", j).transform;
		p.Lufa.localPosition = new Vector3 (0, -0.15f, 0);
		p.PocsikPref = Prefab ("PociskJetPuck", typeof (PociskJuetPuck), typeof (BoxCollider), typeof (Rigidbody));
		p.PocsikPref.layer = 2;
		p.PocsikPref.GetComponent<BoxCollider> ().isTrigger = true;
		p.PocsikPref.GetComponent<BoxCollider> ().size = Vector3.one * 0.1f;
		p.PocsikPref.GetComponent<Rigidbody> ().isKinematic = true;
		return j;
	}
}
