// The run's enemies and hazards (police and their blast, granny, Homer with his TV and the remote's shocking beam, the laser
// turret with its shrinking shot and red light, the helicopter and its rockets, the moving laser, the player's shock effects),
// the hit-combo popups, the revive heart, the pause bar, the reset button and the end screen.
// Layers as the code reads them: 16 enemies, 30 the police's sensor the player walks into, 10 the player's smasher.
using UnityEngine;

public static partial class Scena
{
	static partial void DomEnemies (dom d, int i)
	{
		GameObject el = d.objElem.gameObject;
		d.Polic = new GameObject[2];
		for (int p = 0; p < 2; p++) d.Polic [p] = Policjant (el, p == 0 ? -1.2f : 1.2f, p == 0);
		d.Babcia = new[] { Babcia (el) };
		d.LaserObj = Dzialko (el, i);
		d.ObjLaser = new GameObject[0];
	}

	/// <summary>The laser floor's turret on the right wall: it aims at the player, charges while seen and fires a shrinking shot; a red alarm light blinks over it.</summary>
	static GameObject Dzialko (GameObject el, int i)
	{
		GameObject g = Obj ("LaserObj", el);
		GameObject t = Obj ("LaserZmniejsz", g, typeof (LaserZmniejsz), typeof (LaserStr), typeof (MeshRenderer));
		t.transform.localPosition = new Vector3 (1.9f, -1.3f, 0);
		LaserZmniejsz z = t.GetComponent<LaserZmniejsz> ();
		z.laserPocz = Obj ("laserPocz", t).transform;
		z.laserCelow = Comp<tk2dSprite> ("laserCelow", t);
		z.GlowSzk1 = Comp<tk2dSprite> ("GlowSzk1", t);
		z.GlowSzk2 = Comp<tk2dSprite> ("GlowSzk2", t);
		z.fire = Obj ("fire", t);
		z.AudioS = Obj ("AudioS", t, typeof (AudioSource));
		if (i == 0) {
			kula = Kula (null, Prefab ("kula"), typeof (PomniejszaczS));
			kula.GetComponent<SphereCollider> ().radius = 0.05f;
		}
		z.kula = kula;
		LaserStr a = t.GetComponent<LaserStr> ();
		a.Pusty = Obj ("Pusty", t).transform;
		a.LaserTlow = Obj ("LaserTlow", t).transform;
		redLight r = Comp<redLight> ("RedS", g);
		r.spr = r.gameObject.AddComponent<tk2dSprite> ();
		r.Asource1 = Host.Object ("ASource1");
		g.SetActive (false);
		return g;
	}

	static GameObject kula;

	/// <summary>A policeman walking his floor between xL and xR: a head to stomp, a sensor ahead and a baton hit.</summary>
	static GameObject Policjant (GameObject el, float x, bool wPrawo)
	{
		GameObject g = Kolider ("Policjant", el, new Vector3 (x, -1.25f, 0), new Vector3 (0.2f, 0.3f, 0.5f), 16, true);
		Pol p = g.AddComponent<Pol> ();
		p.ideWprawo = wPrawo;
		p.xL = -1.6f;
		p.xR = 1.6f;
		p.speed = 0.5f;
		p.Anim = g.AddComponent<Animation> ();
		p.animKont = Obj ("animKont", g).transform;
		p.glowa = Kolider ("glowa", g, new Vector3 (0, 0.2f, 0), new Vector3 (0.2f, 0.1f, 0.5f), 16, true);
		p.glowa.AddComponent<glowPoli> ().matka = p;
		p.zabijak = Kolider ("zabijak", g, new Vector3 (0, 0, 0), new Vector3 (0.6f, 0.3f, 0.5f), 16, true);
		p.zabijak.AddComponent<zabijak> ().matka = g;
		p.zabijak.SetActive (false);
		GameObject cz = Kolider ("czujnik", g, new Vector3 (-0.2f, 0, 0), new Vector3 (0.2f, 0.3f, 0.5f), 30, true);
		cz.AddComponent<czujPolic> ().matka = g;
		p.czujnik = cz.transform;
		p.AudioS = Obj ("AudioS", g, typeof (AudioSource));
		return g;
	}

	/// <summary>A granny: her eyes see the player ahead, her hit throws him up, a stomp on her head beats her.</summary>
	static GameObject Babcia (GameObject el)
	{
		GameObject g = Obj ("Babcia", el, typeof (BabciaN), typeof (Animation));
		g.transform.localPosition = new Vector3 (0.5f, -1.25f, 0);
		BabciaN b = g.GetComponent<BabciaN> ();
		b.xL = -1.6f;
		b.xR = 1.6f;
		b.speed = 0.4f;
		b.Anim = g.GetComponent<Animation> ();
		b.animKont = Obj ("animKont", g).transform;
		b.Glowa = b.animKont;
		b.glowa = Kolider ("glowa", g, new Vector3 (0, 0.2f, 0), new Vector3 (0.2f, 0.1f, 0.5f), 16, true);
		b.glowa.AddComponent<glowaBabCzujka> ().matka = b;
		b.czujnikObj = Kolider ("czujnik", g, new Vector3 (-0.2f, 0, 0), new Vector3 (0.2f, 0.3f, 0.5f), 2, true);
		b.czujnikObj.AddComponent<czujnikOczyBabci> ().skr = b;
		b.czujnik = b.czujnikObj.transform;
		b.zabijak = Kolider ("zabijakBaba", g, Vector3.zero, new Vector3 (0.6f, 0.3f, 0.5f), 2, true);
		b.zabijak.AddComponent<zabijakBaba> ();
		b.SourceA = Obj ("SourceA", g, typeof (AudioSource));
		return g;
	}

	static partial void BuildEnemies (Org org, GameObject gra)
	{
		ObslMenu m = menu.GetComponent<ObslMenu> ();
		Camera ui = m.CamNGUI;

		// the hit-combo popups a beaten policeman shows, with the caps that fly off
		GameObject[] hitBonus = new GameObject[3];
		for (int i = 0; i < 3; i++) {
			GameObject h = hitBonus [i] = Obj ("HitCombo" + i, gra, typeof (HitCombo), typeof (Animation));
			HitCombo c = h.GetComponent<HitCombo> ();
			c.OrgS = org;
			c.worldCamera = org.mojKamera;
			c.guiCamera = ui;
			c.sourceA = Obj ("sourceA", h, typeof (AudioSource));
			c.numerL = Comp<UILabel> ("numerL", h);
			c.numerLLeng = Comp<UILabel> ("numerLLeng", h);
			c.CzapPolic = new GameObject[3];
			for (int k = 0; k < 3; k++) c.CzapPolic [k] = Obj ("CzapPolic" + k, h, typeof (Rigidbody));
			h.SetActive (false);
		}
		foreach (GameObject d in org.DomyZestaw1)
			foreach (GameObject p in d.GetComponent<dom> ().Polic) p.GetComponent<Pol> ().HitBonus = hitBonus;

		// the helicopter: it follows the player down and fires a rocket from the side it warns of
		helikopter heli = org.heliS.GetComponent<helikopter> ();
		org.HelikopSkr = heli;
		heli.OrgS = org;
		org.heliS.transform.position = new Vector3 (0, 8, 0);
		heli.Source3 = Host.Object ("ASource1");
		heli.Source4 = Host.Object ("ASource4");
		heli.LufaR = Obj ("LufaR", org.heliS).transform;
		heli.LufaR.localPosition = new Vector3 (3.5f, 0, 0);
		heli.LufaL = Obj ("LufaL", org.heliS).transform;
		heli.LufaL.localPosition = new Vector3 (-3.5f, 0, 0);
		heli.rakietaR = Rakieta ("rakietaR", true);
		heli.raketaL = Rakieta ("raketaL", false);
		heli.ostrzegR = Ostrzeg ("ostrzegR", gra, org, ui);
		heli.ostrzegL = Ostrzeg ("ostrzegL", gra, org, ui);

		// Homer watching TV, and the moving vertical laser
		org.HomerZest = Prefab ("HomerZest");
		GameObject ho = Kolider ("Homer", org.HomerZest, new Vector3 (0, -1.2f, 0), new Vector3 (0.2f, 0.19f, 0.5f), 16, false);
		ho.AddComponent<MeshRenderer> ();
		ho.AddComponent<Rigidbody> ();
		Homer hs = ho.AddComponent<Homer> ();
		hs.Kont = Obj ("Kont", ho).transform;
		hs.KontAnim = Obj ("KontAnim", ho, typeof (Animation));
		hs.HoldRZut = Obj ("HoldRZut", hs.Kont.gameObject).transform;
		hs.HoldRZut.localPosition = new Vector3 (0, 0.3f, 0);
		hs.czujnik = Kolider ("czujnik", ho, new Vector3 (0, 0, 0), new Vector3 (3, 0.4f, 0.5f), 2, true);
		hs.czujnik.AddComponent<czujnik> ().skr = hs;
		hs.czujnikTv = Kolider ("czujnikTv", ho, Vector3.zero, new Vector3 (0.4f, 0.4f, 0.5f), 2, true);
		hs.czujnikTv.AddComponent<czujnikTv> ().Homer = ho;
		hs.KontAnim.AddComponent<HomerAnim> ().homer = ho;
		Clip (hs.KontAnim, "Wstaje", 0.2f, "Sprawdzaj", 0.2f);
		Clip (hs.KontAnim, "Rzuca", 1, "Chwytam", 0.3f, "Rzucam", 0.6f, "Koniec", 1);
		// his TV, and the remote's beam to it that shocks whoever walks into it
		GameObject tv = Mebel (org.HomerZest, "CC_TV1", typeof (Cos_new), -0.6f, 0.35f, 5).gameObject;
		tv.tag = "Tv";
		homerSkr pilot = Comp<homerSkr> ("pilot", org.HomerZest);
		pilot.transform.localPosition = new Vector3 (-0.1f, -1.25f, 0);
		pilot.Tv = tv;
		pilot.TvTrans = tv.transform;
		pilot.pilot = pilot.transform;
		pilot.wlacz = true;
		pilot.Promien = Kolider ("Promien", org.HomerZest, new Vector3 (-0.28f, -1.25f, 0), new Vector3 (0.28f, 0.04f, 0.5f), 2, true);
		pilot.Promien.AddComponent<promPilot> ();
		pilot.PromTramns = Obj ("PromTr", pilot.Promien).transform;
		org.laserPoz = Prefab ("laserPoz", typeof (ObslLasera));
		ObslLasera ol = org.laserPoz.GetComponent<ObslLasera> ();
		ol.trans = Kolider ("laser", org.laserPoz, new Vector3 (1.3f, -0.75f, 0), new Vector3 (0.1f, 1.3f, 0.5f), 2, true).transform;
		// its moving robot blows up where the player touches it (roboLaser)
		ol.robot = Kolider ("robot", org.laserPoz, new Vector3 (0, -1.2f, 0), new Vector3 (0.4f, 0.4f, 0.5f), 2, true).transform;
		ol.robot.gameObject.AddComponent<roboLaser> ();
		LaserPion lp = ol.trans.gameObject.AddComponent<LaserPion> ();
		lp.obsLas = ol;
		lp.zolty = Obj ("zolty", ol.trans.gameObject);

		// the player's shock effects
		for (int i = 1; i <= 2; i++) {
			por1 s = Comp<por1> ("por" + i, org.Player);
			s.id = i - 1;
			s.skrYou = org.Player.GetComponent<You> ();
			s.You = org.Player.GetComponent<Rigidbody> ();
			s.kontur = Comp<tk2dSprite> ("kontur", s.gameObject);
			s.szielet = Comp<tk2dSprite> ("szielet", s.gameObject);
			s.cialo = Comp<tk2dSprite> ("cialo", s.gameObject);
			s.gameObject.SetActive (false);
		}

		// death and revive: the ghost marker is made at run time; the heart pops over it
		SceneFill.LeaveEmpty (typeof (Org), "Duszek");
		org.Serce = Prefab ("Serce", typeof (SerceAnim), typeof (AudioSource));
		SerceAnim sa = org.Serce.GetComponent<SerceAnim> ();
		sa.hartObj = Obj ("hart", org.Serce, typeof (tk2dSprite));
		sa.hart = sa.hartObj.GetComponent<tk2dSprite> ();
		sa.hartBlackObj = Obj ("hartBlack", org.Serce, typeof (tk2dSprite));
		sa.hartBlack = sa.hartBlackObj.GetComponent<tk2dSprite> ();
		sa.fontObj = Obj ("font", org.Serce, typeof (tk2dTextMesh));
		sa.fontS = sa.fontObj.GetComponent<tk2dTextMesh> ();
		org.BtnReviev = Obj ("BtnReviev", gra, typeof (btnReviewUnityAds));
		org.SercelPrel = Comp<UISprite> ("SercelPrel", org.BtnReviev);
		org.BtnReviev.SetActive (false);
		org.ObslMenuS = m;

		// the pause bar shown during a run
		GameObject bar = Obj ("PasekSrodekGr", menu);
		m.PasekSrodekGr = bar;
		GameObject pauza = m.btnPauzGr = Obj ("btnPauza", bar, typeof (btnpauza));
		GameObject play = m.btnPlayGr = Obj ("btnPlayP", bar, typeof (btnPlayP));
		GameObject koniec = m.btnKonWGr = Obj ("btnKoniecG", bar, typeof (btnKoniecG));
		GameObject misje = Obj ("MisionObj", bar);
		btnpauza bp = pauza.GetComponent<btnpauza> ();
		bp.KoniecBtn = koniec;
		bp.Playbtn = play;
		bp.MisionObj = misje;
		for (int i = 1; i <= 3; i++) {
			MisjePasek mp = Comp<MisjePasek> ("PasekM" + i, misje);
			mp.Id = i - 1;
			mp.TytulLab = Comp<UILabel> ("TytulLab", mp.gameObject);
		}
		btnPlayP pp = play.GetComponent<btnPlayP> ();
		pp.PauzaBtn = pauza;
		pp.KoniecBtn = koniec;
		pp.MisionObj = misje;
		pp.sourceA = Host.Object ("ASource1");
		btnKoniecG kg = koniec.GetComponent<btnKoniecG> ();
		kg.OrgObj = org.gameObject;
		kg.MisionObj = misje;
		play.SetActive (false);
		koniec.SetActive (false);
		misje.SetActive (false);

		// restart a run: the reset button and the objects a reset brings back
		Obj ("btnReset", gra, typeof (btnReset));
		resetCheck rc = Comp<resetCheck> ("resetCheck", gra);
		rc.kolcki = new GameObject[2];
		for (int i = 0; i < 2; i++) rc.kolcki [i] = Obj ("kolec" + i, rc.gameObject);

		// the end screen: a page of the menu wheel, counted up when the wheel comes back after a run
		GameObject e = Obj ("End", main, typeof (End), typeof (AudioSource));
		End end = e.GetComponent<End> ();
		org.EndS = end;
		org.EndObj = e;
		end.OrgS = org;
		end.AndrObj = Host.Object ("AndrObsluga");
		end.lewelExpVal = new float[100];
		foreach (string s in new[] { "HFlrAchLebStats", "TScoreDlebStats", "LebDestruct", "LebCons", "TotalLebCons", "lebExp", "lebFloor", "tScoreStatLebel" })
			Comp<UILabel> (s, e);
		end.CaloscKont = Obj ("CaloscKont", e);
		foreach (string s in new[] { "Record1", "Record2", "CoinKont", "FloorKont", "whiteKolo", "whiteOkrag" }) Obj (s, end.CaloscKont);
		end.DestrKont = Obj ("DestrKont", end.CaloscKont, typeof (AudioSource));
		end.lewelPrel = Comp<UIFilledSprite> ("lewelPrel", e);
		end.SpamPartikle = e.transform;
		end.MisjeKont = Obj ("MisjeKont", e);
		for (int i = 1; i <= 3; i++) {
			MisjePasek mp = Comp<MisjePasek> ("pasek" + i, end.MisjeKont);
			mp.Id = i - 1;
			mp.TytulLab = Comp<UILabel> ("TytulLab", mp.gameObject);
			mp.MisjeTabSkr = Host.Object ("MisjeObj").GetComponent<MisjeTabl> ();
		}
		Obj ("btn5restart", e, typeof (btn5restart));
	}

	/// <summary>A helicopter rocket; one fired from the right flies left.</summary>
	static GameObject Rakieta (string name, bool wLewo)
	{
		GameObject r = Prefab (name, typeof (rakieta), typeof (SphereCollider), typeof (Rigidbody), typeof (ParticleSystem));
		rakieta s = r.GetComponent<rakieta> ();
		s.ifL = wLewo;
		s.speed = 2;
		s.kol = r.GetComponent<SphereCollider> ();
		s.kol.isTrigger = true;
		s.kol.radius = 0.12f;
		r.GetComponent<Rigidbody> ().isKinematic = true;
		s.partklMy = r.GetComponent<ParticleSystem> ();
		s.SprAnim = Obj ("SprAnim", r);
		return r;
	}

	/// <summary>The warning at the screen's side that follows the rocket's height.</summary>
	static GameObject Ostrzeg (string name, GameObject gra, Org org, Camera ui)
	{
		GameObject g = Obj (name, gra, typeof (AlarmRocket));
		AlarmRocket a = g.GetComponent<AlarmRocket> ();
		a.OrgSkr = org;
		a.worldCamera = org.mojKamera;
		a.guiCamera = ui;
		a.spr1 = Obj ("spr1", g);
		a.sourceA = Obj ("sourceA", g, typeof (AudioSource));
		g.SetActive (false);
		return g;
	}
}
