// The second player system's scene (Organizer, PlayerMoj), built when the start is asked for it: a floor, the player
// (PlayerKont, also kept as the prefab Organizer respawns), a box to carry, a checkpoint, a robot's shot coming from the
// left, the camera rig, the touch pad that aims, the on-screen buttons (walk left/right, fire, jump), the robots and the fire
// (BuildRoboty), the can, the bin and the chain the bin sets off (BuildKosz), and the sample scripts.
using UnityEngine;

public static partial class Scena
{
	static void BuildOrganizer ()
	{
		Organizer org = Comp<Organizer> ("Organizer", null);
		for (int i = 1; i <= 3; i++) Obj ("AudioSource" + i, org.gameObject, typeof (AudioSource));
		for (int i = 0; i < 3; i++) Obj ("kosci" + i, org.gameObject);
		org.Player = Gracz (Prefab ("PlayerKont"));
		Gracz (Obj ("PlayerKont", null));
		Obj ("spawnerStart", null).transform.position = new Vector3 (0, 2, 0);
		Kolider ("Podloga", null, new Vector3 (0, -0.5f, 0), new Vector3 (60, 1, 4), 0, false, typeof (tk2dSprite)).tag = "Sciana";
		Kolider ("Checkpoint", null, new Vector3 (-0.8f, 0.5f, 0), Vector3.one, 2, true, typeof (spawn));
		GameObject box = Kolider ("Skrzynka", null, new Vector3 (1.2f, 0.25f, 0), Vector3.one * 0.5f, 0, false, typeof (Rigidbody), typeof (impactForce));
		box.layer = 12;
		box.tag = "F";
		box.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation;
		PociskRoboci shot = Kolider ("PociskRoboci", null, new Vector3 (-12, 0.5f, 0), Vector3.one * 0.3f, 0, true, typeof (PociskRoboci)).GetComponent<PociskRoboci> ();
		shot.prawy = true;
		shot.speed = 3;

		// the camera rig: camHolder follows the player in x and y and holds the distance, kamKontroler shakes about its rest at
		// local zero, the camera leads the walk and eases back to local zero; the pad behind the world takes aiming touches
		GameObject holder = Obj ("camHolder", null, typeof (SmoothFollow));
		holder.transform.position = new Vector3 (0, 0, -10);
		org.kamKontroler = Obj ("kamKontroler", holder, typeof (kontenerKam));
		GameObject cam = Obj ("Main Camera", org.kamKontroler, typeof (Camera), typeof (AudioListener), typeof (smKamera));
		cam.tag = "MainCamera";
		org.Kam = cam.transform;
		org.myAudioList = cam.GetComponent<AudioListener> ();
		Kolider ("TouchPad", cam, new Vector3 (0, 44, 20), new Vector3 (100, 100, 0.1f), 0, false, typeof (pozycjaPalca));	// above the buttons (screen y 200 up)
		Obj ("Cel", null);
		Obj ("EasyTouch", null, typeof (EasyTouch));

		// the on-screen buttons, seen by their own orthographic camera far from the world
		GameObject ui = Obj ("CamUI", null, typeof (Camera), typeof (UICamera), typeof (uiCameraSkry));
		ui.transform.position = new Vector3 (1000, 0, -5);
		ui.GetComponent<Camera> ().orthographic = true;
		ui.GetComponent<Camera> ().orthographicSize = 1;
		ui.GetComponent<UICamera> ().eventReceiverMask = 1 << 5;
		uiCameraSkry skry = ui.GetComponent<uiCameraSkry> ();
		skry.Kam = ui.GetComponent<Camera> ();
		skry.maska = 1 << 5;
		skry.Btn1_UiSprite = Przycisk ("btn1", -0.45f);	// screen 60,100: walk left
		skry.Btn2_UiSprite = Przycisk ("btn2", -0.15f);	// screen 180,100: walk right
		skry.Btn1_UiSprite.gameObject.AddComponent<btn1> ().spr = skry.Btn1_UiSprite;
		UISprite fire = Przycisk ("btn3", 0.15f), jump = Przycisk ("btn4", 0.45f);	// screen 300,100 and 420,100
		fire.gameObject.AddComponent<btn3> ().spr = fire;
		jump.gameObject.AddComponent<btn4> ().spr = jump;

		BuildRoboty ();
		BuildKosz (holder, org.kamKontroler);
		BuildProbki ();
	}

	/// <summary>Left of the fire, a can (soda1) and the bin it goes in; beyond them the chain the bin sets off (obslugaAnim):
	/// each step's clip sends, by its events, the next step to obslugaAnim, from the can's blast to the crashed UFO's robots.
	/// The other fields of obslugaAnim are filled by their objects' names.</summary>
	static void BuildKosz (GameObject holder, GameObject kontSh)
	{
		obslugaAnim o = Comp<obslugaAnim> ("obslugaAnim", null);
		o.camKont = holder;
		o.smothKam = holder.GetComponent<SmoothFollow> ();
		o.kontSh = kontSh;
		Animowany (holder, "camKont", 3);
		GameObject soda1 = Kolider ("soda1", null, new Vector3 (-2.4f, 0.15f, 0), Vector3.one * 0.3f, 0, false, typeof (Rigidbody), typeof (impactForce));
		soda1.layer = 12;
		soda1.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation;
		GameObject kosz = Kolider ("kosz", null, new Vector3 (-1.6f, 1.7f, 0), new Vector3 (0.6f, 0.6f, 1), 0, true, typeof (czujnikKosza));
		kosz.GetComponent<czujnikKosza> ().obsSkrypt = o.gameObject;
		Animowany (Obj ("soda", kosz, typeof (sodaAnim)), "sodaAnim", 1, "BoomSzafa", 1).GetComponent<sodaAnim> ().obsAnim = o.gameObject;
		GameObject szafa = Animowany (Kolider ("szafa", null, new Vector3 (-7, 1, 0), new Vector3 (1, 2, 1), 0, false, typeof (szafaAnim), typeof (Rigidbody)), "szafaAnim", 1, "CarHit", 0.5f);
		szafa.GetComponent<szafaAnim> ().obsAnim = o.gameObject;
		carAnim car = Animowany (Obj ("car", null, typeof (carAnim)), "carAnim", 2, "BoomCar", 0.5f, "CarRozwalony", 0.6f, "HydrantHit", 1.5f).GetComponent<carAnim> ();
		car.transform.position = new Vector3 (-9, 0.5f, 0);
		car.obsAnim = o.gameObject;
		car.carRozw = Obj ("carRozw", car.gameObject, typeof (MeshRenderer));
		car.carRozw.GetComponent<Renderer> ().enabled = false;
		GameObject hydrant = Animowany (Obj ("hydrant", null, typeof (hydrAnim)), "hydrAnim", 2, "FontannaStart", 0.3f, "ufohit", 1.5f);
		hydrant.transform.position = new Vector3 (-11, 0.3f, 0);
		hydrant.GetComponent<hydrAnim> ().ObjAnim = o.gameObject;
		Animowany (Obj ("ufo", null), "ufoAnim", 1).transform.position = new Vector3 (-11, 6, 0);
		// the crashed UFO: shown by ufohit, its clip plays by itself and sends UfoBoom
		GameObject rozp = Obj ("ufoRozp", null, typeof (ufoRozp), typeof (Animation));
		rozp.transform.position = new Vector3 (-13, 0.5f, 0);
		rozp.GetComponent<ufoRozp> ().skrAnim = o.gameObject;
		rozp.GetComponent<Animation> ().clip = Clip (rozp, "ufoRozp", 1.5f, "UfoBoom", 1);
		foreach (string n in new[] { "drzwi1", "drzwi2", "roboWychodzace1", "roboWychodzace2", "kurz1", "kurz2" }) Obj (n, rozp).SetActive (n.StartsWith ("drzwi"));
		rozp.SetActive (false);
		foreach (string n in new[] { "boom1", "boom2", "boom3", "boom4", "boom5", "boom7", "fontanna2" }) Obj (n, null).SetActive (false);
		// cel3 is where ufohit puts camHolder: at the camera's depth
		foreach (string n in new[] { "cel0", "cel1", "cel2", "cel3", "butlaGas", "kamienie" }) Obj (n, null).transform.position = new Vector3 (-8, 1, n == "cel3" ? -10 : 0);
		Obj ("CelLudek1", null).transform.position = new Vector3 (-1, 1, 0);
		foreach (string n in new[] { "kubel", "tv" }) Kolider (n, null, new Vector3 (-6, 0.25f, 0), Vector3.one * 0.5f, 0, false, typeof (Rigidbody)).GetComponent<Rigidbody> ().isKinematic = true;
		szafa.GetComponent<Rigidbody> ().isKinematic = true;
	}

	/// <summary>An object whose default clip (not played by itself) sends those events.</summary>
	static GameObject Animowany (GameObject g, string clip, float length, params object[] events)
	{
		Animation a = g.GetComponent<Animation> () ?? g.AddComponent<Animation> ();
		a.playAutomatically = false;
		a.clip = Clip (g, clip, length, events);
		return g;
	}

	/// <summary>The robots right of the box: one patrolling a pen of low walls, ten that come out one by one (the first
	/// nearest the player), one that lands from the UFO far right; the fire left of the checkpoint.</summary>
	static void BuildRoboty ()
	{
		Kolider ("plot", null, new Vector3 (5.3f, 0.2f, 0), new Vector3 (0.2f, 0.4f, 1), 0, false);
		Kolider ("plot", null, new Vector3 (6.7f, 0.2f, 0), new Vector3 (0.2f, 0.4f, 1), 0, false);
		GameObject moneta = Moneta ();
		ogien fire = Comp<ogien> ("ogien", null);
		fire.transform.position = new Vector3 (-2.5f, 0.45f, 0);
		fire.tag = "Ogien";
		CapsuleCollider plomien = fire.gameObject.AddComponent<CapsuleCollider> ();
		plomien.isTrigger = true;
		plomien.height = 1;
		fire.gameObject.AddComponent<Rigidbody> ().isKinematic = true;
		fire.Pogien = fire.gameObject.AddComponent<ParticleSystem> ();
		fire.wyrzutani = Obj ("wyrzutani", fire.gameObject).transform;
		fire.wyrzutani.localPosition = Vector3.up;
		fire.moneta = moneta;
		fire.dym = Prefab ("dym", typeof (dym), typeof (ParticleSystem));
		fire.dym.GetComponent<dym> ().myPartikle = fire.dym.GetComponent<ParticleSystem> ();

		GameObject ludek = Kolider ("ludekZrobota", null, Vector3.zero, Vector3.one * 0.4f, 0, true, typeof (ludek_zrobota), typeof (Animator));
		ludek.GetComponent<ludek_zrobota> ().animations = ludek.GetComponent<Animator> ();
		ludek.GetComponent<ludek_zrobota> ().moneta = moneta;
		GameObject[] pociski = { Pocisk (true), Pocisk (false), Prefab ("Flash", typeof (destroyThisTimed)), Engine.MakeAsset (ludek) };
		pociski [2].GetComponent<destroyThisTimed> ().destroyTime = 0.1f;
		Robot ("robotEnemy", null, new Vector3 (6, 0.9f, 0), pociski);
		robotyWychdozce1 w = Comp<robotyWychdozce1> ("robotyWychodzace", null);
		w.roboty = new GameObject[10];
		for (int i = 0; i < 10; i++) {
			w.roboty [i] = Robot ("robotWych" + i, w.gameObject, new Vector3 (i == 0 ? 3.6f : 7 + i, 0.9f, 0), pociski, typeof (roboWychodzacy));
			w.roboty [i].GetComponent<roboWychodzacy> ().anim = w.roboty [i].GetComponent<robotEnemy> ().animator;
			w.roboty [i].GetComponent<robotEnemy> ().speed = 0;
			w.roboty [i].SetActive (false);
		}
		// the robot landed from the UFO: its clip's curves fire once (Strzela) and swap the belly's look, the pilot gone (Tekstura)
		roboWychUfo u = Comp<roboWychUfo> ("roboWychUfo", null);
		u.transform.position = new Vector3 (25, 0.9f, 0);
		u.anim = u.gameObject.AddComponent<Animator> ();
		u.anim.AddCurve ("Strzela", null, 4, 0, 0, 1.5f, 1, 2, 0);
		u.anim.AddCurve ("Tekstura", null, 4, 0, 0, 2.5f, 1, 3, 0);
		u.ludek = Obj ("ludekUfo", u.gameObject, typeof (Animator));
		u.anim2Ludka = u.ludek.GetComponent<Animator> ();
		u.brzuch = Obj ("brzuch", u.gameObject, typeof (MeshRenderer));
		u.material = new Material { name = "brzuchBez" };
		u.pociskHolder = Obj ("pociskHolder", u.gameObject).transform;
		u.pocisk = pociski [0];
	}

	/// <summary>A robot (robotEnemy, tag En2: a thrown box beats it): the body, its sight (patrzalka, the player's layer),
	/// the turning model whose animator's shooting state carries the "Strzal" curve, the barrels, and what it shoots and leaves.</summary>
	static GameObject Robot (string name, GameObject parent, Vector3 at, GameObject[] pociski, params System.Type[] more)
	{
		GameObject g = Kolider (name, parent, at, new Vector3 (0.8f, 1.8f, 1), 0, false, typeof (Rigidbody), typeof (robotEnemy));
		foreach (System.Type t in more) g.AddComponent (t);
		g.tag = "En2";
		g.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation;
		robotEnemy r = g.GetComponent<robotEnemy> ();
		r.PlayerInside = Obj ("RoboInside", g, typeof (Animator)).transform;
		r.animator = r.PlayerInside.GetComponent<Animator> ();
		r.animator.AddCurve ("Strzal", "strzela", 0.5f, 0, 0, 0.2f, 1, 0.3f, 0);
		patrzalka oczy = Comp<patrzalka> ("patrzalka", g);
		oczy.enemySkrypt = r;
		oczy.maska = 1 << 13;
		oczy.transform.localPosition = new Vector3 (0, -0.2f, 0);
		r.LufaR = Obj ("LufaR", g).transform;
		r.LufaR.localPosition = new Vector3 (0.5f, -0.2f, 0);
		r.LufaL = Obj ("LufaL", g).transform;
		r.LufaL.localPosition = new Vector3 (-0.5f, -0.2f, 0);
		r.BuletR = pociski [0];
		r.BuletL = pociski [1];
		r.FlashR = r.FlashL = pociski [2];
		r.ludekZrob = pociski [3];
		return g;
	}

	/// <summary>A robot's shot (PociskRoboci) flying right or left.</summary>
	static GameObject Pocisk (bool prawy)
	{
		GameObject g = Kolider ("PociskRoboci" + (prawy ? "R" : "L"), null, Vector3.zero, Vector3.one * 0.3f, 0, true, typeof (PociskRoboci));
		g.GetComponent<PociskRoboci> ().prawy = prawy;
		g.GetComponent<PociskRoboci> ().speed = 6;
		return Engine.MakeAsset (g);
	}

	/// <summary>A coin the player picks up (layer 14).</summary>
	static GameObject Moneta ()
	{
		return Engine.MakeAsset (Kolider ("Moneta", null, Vector3.zero, Vector3.one * 0.4f, 14, true));
	}

	/// <summary>The player: the controls, the body, the carrier with its grabber and aiming arrow, the hose, the gun.</summary>
	static GameObject Gracz (GameObject g)
	{
		g.tag = "Player";
		g.layer = 13;
		foreach (System.Type t in new[] { typeof (sterowanie), typeof (PlayerMoj), typeof (Rigidbody), typeof (BoxCollider), typeof (AudioSource) }) g.AddComponent (t);
		g.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation;
		PlayerMoj p = g.GetComponent<PlayerMoj> ();
		p.layerMask = 1;
		p.PlayerInside = Obj ("PlayerInside", g, typeof (Animator)).transform;
		p.animator = p.PlayerInside.GetComponent<Animator> ();
		p.Widok = Obj ("Widok", g, typeof (Widok));
		p.Gun = Obj ("Gun", p.Widok);
		p.lufa = Obj ("lufa", p.Gun).transform;
		p.lufa2 = p.lufa;
		p.zgniatacz = Obj ("zgniatacz", g);
		p.sikawka = Comp<ParticleSystem> ("sikawka", p.PlayerInside.gameObject);	// the hose, along the facing (the model turns about z)
		p.sikawka.transform.localRotation = Quaternion.Euler (0, 90, 0);
		p.sikawka.startLifetime = 1;
		p.sikawka.sendCollisionMessages = true;
		p.sikawka.gameObject.AddComponent<sikawka> ();
		p.sikawka.tag = "Sikawka";
		p.butelka = Obj ("butelka", g);
		p.butelka.SetActive (false);
		p.nosidlo = Obj ("nosidlo", g, typeof (nosidlo));
		p.nosidlo.transform.localPosition = new Vector3 (0, 1.2f, 0);
		p.strzalka = Obj ("strzalka", g, typeof (strzalka));
		p.strzalka.transform.localPosition = p.nosidlo.transform.localPosition;
		p.strzalka.SetActive (false);
		strzalka s = p.strzalka.GetComponent<strzalka> ();
		s.prel = Obj ("prel", p.strzalka).transform;
		s.obieckikPusty = Obj ("obieckikPusty", g).transform;
		nosidlo n = p.nosidlo.GetComponent<nosidlo> ();
		n.trans = n.transform;
		n.cel = Obj ("grot", p.strzalka).transform;
		n.cel.localPosition = Vector3.up;
		p.chwytak = Kolider ("chwytak", g, Vector3.zero, new Vector3 (2.5f, 1, 1), 2, true, typeof (Chwytak));
		return g;
	}

	/// <summary>An on-screen NGUI button at the bottom of the UI camera's view.</summary>
	static UISprite Przycisk (string name, float x)
	{
		return Kolider (name, null, new Vector3 (1000 + x, -0.75f, 0), new Vector3 (0.25f, 0.25f, 0.1f), 5, false, typeof (UISprite)).GetComponent<UISprite> ();
	}

	/// <summary>The frame-rate counters and the sample and test scripts, each on an object of its own.</summary>
	static void BuildProbki ()
	{
		GameObject r = Obj ("Probki", null);
		r.transform.position = new Vector3 (-1000, 0, 0);
		Comp<fps> ("fps", r).lebtekst = Comp<UILabel> ("fpsLabel", r);
		Comp<fps2> ("fps2", r).lebtekst = Comp<UILabel> ("fps2Label", r);
		Obj ("MoveSample", r, typeof (MoveSample));
		Obj ("RotateSample", r, typeof (RotateSample));
		Obj ("SampleInfo", r, typeof (SampleInfo));
		Obj ("tk2dDemoButtonController", r, typeof (tk2dDemoButtonController));
		Obj ("tk2dDemoReloadController", r, typeof (tk2dDemoReloadController));
		Comp<test> ("test", r).integerr = 1;
		Obj ("test2", r, typeof (test2));
		Comp<testKubelek> ("testKubelek", r).bl = true;
		Obj ("statTest", r, typeof (statTest));
		Obj ("testaaa", r, typeof (testaaa));
		Obj ("ObslugaStoreCS", r, typeof (ObslugaStoreCS));
		Obj ("btnTest", r, typeof (btnTest));
		Obj ("btn2test", r, typeof (btn2test));
	}
}
