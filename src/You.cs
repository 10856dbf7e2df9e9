/*
 * Drives a side-scrolling player character on a Rigidbody. Update handles the horizontal edge
 * checks, body forms and per-frame effects. FixedUpdate then runs, in order, ground probing, one
 * of three movement modes, jump timing, side probes, gravity and friction. Horizontal walking
 * moves the Transform directly according to the lewo/prawo pair, while vertical motion stays on
 * the physics velocity. Pickup and hazard methods toggle form flags, resize the BoxCollider,
 * recompute bounds and start timed coroutines that undo the form later. The rocket sequences chain
 * iTween value tweens through named completion callbacks that feed RocketSpeedV, and much of this
 * state is mirrored into Org.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class You : MonoBehaviour {
	/// <summary>
	/// Scales Physics.gravity in ApplyGravity. DetonacjaRozp sets it to 2, Wyskok raises it from 2
	/// to 3.5, and the first grounded step after a fall resets it to 3.
	/// </summary>
	public float gravityMultiplier = 1;
	public bool zabity;
	/// <summary>
	/// Units per second for the Translate step in Move. The grubas, ice and Halk forms each shift
	/// it by 0.7 on entry and back by 0.7 on exit, so entry and exit calls must stay paired or the
	/// base speed drifts.
	/// </summary>
	public float speed = 2;

	// Calculate how long the jump key can be pressed for to allow for a
	// higher jump version
	public int jumpTimeFrames = 15;
	/// <summary>
	/// Vertical speed that Jump writes straight into the Rigidbody velocity on each call while
	/// mJumpFramesLeft is non-zero.
	/// </summary>
	public float jumpVelocity = 1.0f;

	// Flag to indicate if we are in a jump
	public bool mInJump;

	// Remaining frame count for jump key to cause jump
	public float mJumpFramesLeft;

	public bool test;

	public bool mOnGround; // Whether we are on the ground
	/// <summary>
	/// UpdateGroundInfo resets this to Vector3.right every physics step; HitGround is the only
	/// method here that sets a slope tangent.
	/// </summary>
	public Vector3 mGroundDirection = Vector3.right; // The direction that is forward along a slope

	public float moveFriction = 0.9f;
	/// <summary>
	/// Multiplies the whole velocity every physics step. It is reset to 0.98 - kiedyMaly while
	/// grounded and lowered to 0.97 - kiedyMaly by Wyskok, so the small form (kiedyMaly 0.05) gets
	/// 0.93 on the ground.
	/// </summary>
	public float airFriction = 0.98f;

	public float accelerationWalking = 35;
	public float accelerationSprinting = 60;

	/// <summary>
	/// Caps the absolute x velocity in ApplyMovementFriction; the cap keeps the sign.
	/// </summary>
	public float maxSpeedWalking = 15;
	public float maxSpeedSprinting = 20;

	/// <summary>
	/// Rigidbody x speeds below this are zeroed in ApplyMovementFriction whenever mStoppingForce is
	/// 1.
	/// </summary>
	public float speedToStopAt = 5;

	/// <summary>
	/// Lerp factor between no ground friction (0) and full moveFriction (1). ApplyMovementFriction
	/// sets it back to 1 at the end of every step.
	/// </summary>
	public float mStoppingForce;

	/// <summary>
	/// Filled by RecalcBounds; the ray lengths and start offsets in NaBoki and UpdateGroundInfo
	/// scale from these two values.
	/// </summary>
	public float mCharacterHeight;
	public float mCharacterWidth;

	/// <summary>
	/// World point at the bottom centre of the collider bounds. FixedUpdate calls UpdateGroundInfo
	/// before GetBottomCenter, so the ground rays start from the value computed in the previous
	/// step.
	/// </summary>
	public Vector3 getBottomCenter;

	private float maxGroundWalkingAngle = 50;
	/// <summary>
	/// True after a Translate step toward +x in Move, false after one toward -x.
	/// </summary>
	public bool mOnRight;
	/// <summary>
	/// Direction pair read by Move: lewo true with prawo false steps toward +x, the reverse pair
	/// steps toward -x, and equal values step neither way.
	/// </summary>
	public bool lewo;
	public bool prawo;

	public int rand;

	public GameObject bomba;
	public GameObject bomba2;
	public GameObject bombaMega;
	public bool widoczny;

	public bool LandedOnGround;

	public float rand2;

	public Transform trans;

	public bool StartedWallJump;
	public bool StartedJump;

	public bool mOnWall;
	public float mWallStickynessLeft;
	public bool mWallIsOnRightSide;
	public float wallJumpVelocity = 15;
	public bool mJumpPressed;
	public bool canDoubleJump;
	/// <summary>
	/// Refilled by every ground jump and spent by an air jump, which also needs canDoubleJump.
	/// </summary>
	public bool mSecondJumpLeft = true;

	public bool rozw;

	/// <summary>
	/// Layer mask for the two downward ground rays.
	/// </summary>
	public LayerMask maska;

	/// <summary>
	/// While true, FZgniatacz shows zgniatacz after 0.1 s. DetonacjaRozp clears it once RozNr has
	/// counted down to 0.
	/// </summary>
	public bool BedzieBoom;

	public GameObject zgniatacz;
	public GameObject zgniatacz2;

	/// <summary>
	/// Set by Wyskok 0.2 s into a jump and cleared on landing. While false, FZgniatacz keeps
	/// zgniatacz hidden.
	/// </summary>
	public bool wLocie;
	public bool JumpWlocie;

	public bool bylaDet;
	public bool dopalacz;

	/// <summary>
	/// Ice form flag. kostekLodu2 records that the ice has already absorbed one hit, so Dostalem
	/// ends the form on the next one.
	/// </summary>
	public bool kostekLodu;
	public bool kostekLodu2;

	/// <summary>
	/// Keeps the per-frame DopalaczF coroutines from restarting a boost that is already running;
	/// DopOff and the rocket exits clear it.
	/// </summary>
	public bool dopBlokada;

	public bool detonuj1;

	public tk2dSprite sprite;

	public SmoothFollow cam;

	public GameObject bombShild;

	public GameObject OrgObj;
	public Org OrgSkrypt;

	public GameObject KamHolder;

	public bool grubas;
	public GameObject GrubSprite;
	public GameObject GrubDed;

	/// <summary>
	/// Extra detonations left before DetonacjaRozp clears BedzieBoom. Rozw sets it to 2 in grubas
	/// form, and ZBabC zeroes it.
	/// </summary>
	public float RozNr;

	public bool babciaHit;
	public bool sprawdzBlok;
	public bool blok;

	public GameObject empty;
	public bool dotykaLewo;
	public bool dotykaPrawo;

	public GameObject kostkaLSpr1;
	public GameObject kostkaLSpr2;
	public GameObject SkrKostka;

	public GameObject partCold;

	public GameObject ColdParticle;

	public BoxCollider kol;

	public AudioClip WalkAudio;
	public AudioClip IceWalkA;
	public AudioClip BreakeIce;
	public AudioClip IceChangA;
	public AudioClip MetalRakieta;
	public AudioClip RakietaLoop, RakeitaLopDlugi;
	public AudioClip MagnPickUp;
	public AudioClip MagnPickOut;
	public AudioClip halkAud1;
	public AudioClip halkAud2;
	public AudioClip halkAud3;
	public AudioClip haklAudout;
	public int idHAudi;
	public AudioClip DethSound;

	public GameObject ASource3;
	public GameObject ASource4;
	public GameObject AsSourceB;

	public GameObject Empty;

	public GameObject duzyJa;
	public GameObject malyJa;
	public GameObject HalkJa;

	public bool Halk;
	int halkRaz; // which pickup's timer may end the form

	public bool Pomniejsz;
	public GameObject sh2;
	public GameObject por1, por2;
	public bool pauza;

	/// <summary>
	/// 0.05 in the small form and 0 otherwise; it is subtracted from every airFriction value set
	/// here.
	/// </summary>
	public float kiedyMaly;

	public GameObject Glowa_stand;
	public GameObject Glowa_kot;
	public GameObject Glowa_afro;
	public GameObject Glowa_punk;
	public GameObject Glowa_zajac;

	public GameObject Glowa_6;
	public GameObject Glowa_7;
	public GameObject Glowa_8;
	public GameObject Glowa_9;
	public GameObject Glowa_10;

	public bool frezowanie;

	public GameObject KontLudekObg;

	public AudioClip SpamAudio;

	/// <summary>
	/// zaczepiony marks near-zero vertical speed in the air. zaczeNaDobre is set when that lasts
	/// 0.1 s without landing and lets NaBoki turn on layer 17 walls; landing clears both.
	/// </summary>
	public bool zaczeNaDobre;
	public bool zaczepiony;
	/// <summary>
	/// Lets only one 0.1 s zaczepiony timer in Move run at a time.
	/// </summary>
	public bool naliczanie;

	/// <summary>
	/// Set while airborne so that the first grounded step can zero the vertical velocity once.
	/// </summary>
	public bool spadam;
	public bool stopa1Kol;
	public bool stopa2Kol;

	public GameObject magnezoSpr;
	public bool mamMagnez;

	/// <summary>
	/// True for the whole rocket ride. WRakiecie and WRakiecieOut are one-shot requests consumed by
	/// Update.
	/// </summary>
	public bool WrakiecieJest;
	public bool WRakiecie, WRakiecieOut;

	public GameObject RakietaObj, RakHolderObj;
	public Transform RakHolderObjTrans;
	public Transform RakietaObjTrans;

	public MyRakiet rakietaS;
	/// <summary>
	/// Move3 moves nothing until this is set, 1 s into RakietaIn or 0.6 s into CzopRakietaIn.
	/// </summary>
	public bool RakietaGotowa;

	/// <summary>
	/// Units per second used by Move3. RocketSpeedV is driven by iTween through value1, and
	/// RocketSpeedH comes from tilt.
	/// </summary>
	public float RocketSpeedH, RocketSpeedV;

	public GameObject KamHolder0;

	public GameObject CzastkiRakiet;

	public GameObject partikleRak;
	public GameObject RakCzopObj;

	public bool DopalCzop;

	public GameObject PartMaknIn;
	public GameObject PartMaknOut;

	public GameObject tecza, paczki;

	public GameObject PartikleHalkIn;
	public GameObject PartHalkPuff;

	public GameObject KulkaObj;
	public kulka KulkaSkr;

	public float RecalcBoundsF;

	public GameObject BombPromi;
	public GameObject PartProm;

	/// <summary>
	/// Vertical velocity recorded at the start of each Move call.
	/// </summary>
	public float Prekosc;

	public bool JestemWWodzie;
	/// <summary>
	/// Surface height, captured as the character's y when WWodzie starts.
	/// </summary>
	public float PozWody;

	public GameObject Nurek;
	public Animation NurekAnim;
	public bool Nura;
	public bool NuraG;
	public Transform NurekKont2;
	public Transform NurekKont;
	public Transform CelNur;
	public float newWektor;

	public AudioClip[] AudioPlywak;
	/// <summary>
	/// Cycles 1, 2, 0 in Plyn, so AudioPlywak needs at least three clips.
	/// </summary>
	public int idPlyw;

	public statek statekSkr;

	/// <summary>
	/// The previous ghost object, destroyed when ZabijMniee creates a new one.
	/// </summary>
	private GameObject StaryE;

	/// <summary>
	/// Runs once per spawn. It fills scene references by name, clears the pickup flags on Org and
	/// applies the chosen head. It then applies modes carried over on Org: the CzopRakietaIn ride
	/// when DopalaczCzop is set, the tecza and paczki extras, the kulka setup when wKasynie is set
	/// outside water, the first tutorial, and the hand-off to the pool when Org reports water.
	/// </summary>
	public virtual void Start(){
		EasyTouch.SetOtherReceiverObject (Org.instance.TouchObj);
		bool Mison6Zrobiona = false;
		GetComponent<AudioSource>().clip = WalkAudio;
		GetComponent<AudioSource>().Play();

		// OrgSkrypt, cam, ASource3, ASource4, AsSourceB and kol are all set in Start, so the
		// methods that use them depend on Start having run.
		OrgObj = GameObject.Find("Org");
		OrgSkrypt = (Org)OrgObj.GetComponent(typeof(Org));

		KamHolder = GameObject.Find("kKmm");

		bombShild.SetActive(false);

		trans = gameObject.transform;
		// Bounds are read here and again after each collider resize.
		RecalcBounds();
		KamHolder0 = GameObject.Find("kamHolder00");
		cam = (SmoothFollow)GameObject.Find ("camHolder").GetComponent(typeof(SmoothFollow));

		SkrKostka = GameObject.Find("skrCos_Lod");

		ASource3 = GameObject.Find("ASource1");
		ASource4 = GameObject.Find("ASource4");
		AsSourceB = GameObject.Find("ASource5_bonusy");
		kol = (BoxCollider)gameObject.GetComponent(typeof(BoxCollider));


		Org.MamMagnez = false;
		mamMagnez = false;

		OrgSkrypt.magPomocniczy = true;

		Org.Halk = false;
		Org.Maly = false;

		OrgSkrypt.odlGPow = 5;
		OrgSkrypt.YouSkr = (You)gameObject.GetComponent(typeof(You));
		WybrGlowy();

		// Eases the camera holder back to local y 0.
		iTween.MoveTo(KamHolder0, iTween.Hash("y", 0, "islocal", true, "easetype", "easeInOutCubic"));


		dopalacz = false;
		if(OrgSkrypt.DopalaczCzop == true){
			// Runs Mision6 at most once, even if id 6 appears several times in WylosowaneMis, and
			// not at all if slot 6 of MisjeDoOsiag is already set.
			for(int i = 0;i<=Achiv.instance.WylosowaneMis.Length-1;i++){
				if(Achiv.instance.WylosowaneMis[i] == 6 && !Achiv.instance.MisjeDoOsiag[6] && !Mison6Zrobiona){
					Mison6Zrobiona = true;
					Mision6();
				}
			}
			DopalCzop = true;
			// DopalaczCzop is consumed here, so the ride is not repeated by a later Start.
			OrgSkrypt.DopalaczCzop = false;
			StartCoroutine(CzopRakietaIn());
		}else{
			DopalCzop = false;
		}

		if(Org.TeczaOn == true){
			tecza.SetActive(true);
			Org.instance.MamTecze = true;
		}
		// Unlike TeczaOn, PaczekOn is cleared here, so paczki applies to a single Start.
		if(Org.PaczekOn == true){
			paczki.SetActive(true);
			Org.PaczekOn = false;
			Org.instance.MamPaczka = true;
		}

		// Kulka setup: the box collider is switched off, the Rigidbody uses gravity with drag 2
		// and angular drag 1, the character visuals are hidden, the camera rises to 1.5 over 2 s,
		// and the character starts falling at 6 units per second.
		if(Org.wKasynie == true && Org.instance.Wwodzie == false){
			((BoxCollider)gameObject.GetComponent(typeof(BoxCollider))).enabled = false;
			KulkaObj.SetActive(true);
			Org.wKasynie = true;
			GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY;
			GetComponent<Rigidbody>().useGravity = true;
			GetComponent<Rigidbody>().angularDrag = 1;
			GetComponent<Rigidbody>().drag = 2;
			KontLudekObg.SetActive(false);
			iTween.MoveTo(KamHolder0, iTween.Hash("y", 1.5f, "islocal", true, "time", 2, "easetype", "easeInOutCubic"));
			GetComponent<Rigidbody>().RigVelX(0);
			GetComponent<Rigidbody>().RigVelY(-6);
		}

		// A tut1Byl value of 0 marks the first run. The counter is saved at once, OdpTut1 is sent,
		// and OdpTut2 follows 3 s later through Tut2.
		if(OrgSkrypt.tut1Byl == 0){
			OrgSkrypt.tut1Byl += 1;
			Save.SaveInt("tut1Byl",OrgSkrypt.tut1Byl);
			OrgObj.SendMessage("OdpTut1");
			StartCoroutine(Tut2());
		}

		// Gives the pool script references to this object and calls Przekaz, then stops the
		// walking loop.
		if(OrgSkrypt.Wwodzie == true && JestemWWodzie == false){
			Org.instance.BasenWodaSkr.Player = gameObject;
			Org.instance.BasenWodaSkr.YouS = (You)gameObject.GetComponent(typeof(You));
			Org.instance.BasenWodaSkr.PlayerTrans = gameObject.transform;
			Org.instance.BasenWodaSkr.Przekaz();
			GetComponent<AudioSource>().Stop();
		}
	}

	/// <summary>
	/// Marks mission slot 6 and saves the whole MisjeDoOsiag array.
	/// </summary>
	public virtual void Mision6(){
		Achiv.instance.MisjeDoOsiag [6] = true;
		Save.SaveBoolArray ("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);
	}

	public virtual IEnumerator Tut2(){
		yield return new WaitForSeconds(3.0f);
		OrgObj.SendMessage("OdpTut2");
	}

	/// <summary>
	/// Checks the head flags on OrgSkrypt in a fixed order (Standard, Afro, Punk, Zajac, Kot, then
	/// 6 to 10). The first true flag wins and shows only its object. If no flag is true, no head
	/// object is touched.
	/// </summary>
	public virtual void WybrGlowy(){
		if(OrgSkrypt.Glowa_Standard == true){
			Glowa_stand.SetActive (true);
			Glowa_kot.SetActive (false);
			Glowa_afro.SetActive (false);
			Glowa_punk.SetActive (false);
			Glowa_zajac.SetActive (false);
			Glowa_6.SetActive (false);
			Glowa_7.SetActive (false);
			Glowa_8.SetActive (false);
			Glowa_9.SetActive (false);
			Glowa_10.SetActive (false);
		
		}else if(OrgSkrypt.Glowa_Afro == true){
			Glowa_stand.SetActive (false);
			Glowa_kot.SetActive (false);
			Glowa_afro.SetActive (true);
			Glowa_punk.SetActive (false);
			Glowa_zajac.SetActive (false);
			Glowa_6.SetActive (false);
			Glowa_7.SetActive (false);
			Glowa_8.SetActive (false);
			Glowa_9.SetActive (false);
			Glowa_10.SetActive (false);
		}else if(OrgSkrypt.Glowa_Punk == true){
			Glowa_stand.SetActive (false);
			Glowa_kot.SetActive (false);
			Glowa_afro.SetActive (false);
			Glowa_punk.SetActive (true);
			Glowa_zajac.SetActive (false);
			Glowa_6.SetActive (false);
			Glowa_7.SetActive (false);
			Glowa_8.SetActive (false);
			Glowa_9.SetActive (false);
			Glowa_10.SetActive (false);
		}else if(OrgSkrypt.Glowa_Zajac == true){
			Glowa_stand.SetActive (false);
			Glowa_kot.SetActive (false);
			Glowa_afro.SetActive (false);
			Glowa_punk.SetActive (false);
			Glowa_zajac.SetActive (true);
			Glowa_6.SetActive (false);
			Glowa_7.SetActive (false);
			Glowa_8.SetActive (false);
			Glowa_9.SetActive (false);
			Glowa_10.SetActive (false);
		}else if(OrgSkrypt.Glowa_Kot == true){
			Glowa_stand.SetActive (false);
			Glowa_kot.SetActive (true);
			Glowa_afro.SetActive (false);
			Glowa_punk.SetActive (false);
			Glowa_zajac.SetActive (false);
			Glowa_6.SetActive (false);
			Glowa_7.SetActive (false);
			Glowa_8.SetActive (false);
			Glowa_9.SetActive (false);
			Glowa_10.SetActive (false);
		}else if(OrgSkrypt.Glowa_6 == true){
			Glowa_stand.SetActive (false);
			Glowa_kot.SetActive (false);
			Glowa_afro.SetActive (false);
			Glowa_punk.SetActive (false);
			Glowa_zajac.SetActive (false);
			Glowa_6.SetActive (true);
			Glowa_7.SetActive (false);
			Glowa_8.SetActive (false);
			Glowa_9.SetActive (false);
			Glowa_10.SetActive (false);
		}else if(OrgSkrypt.Glowa_7 == true){
			Glowa_stand.SetActive (false);
			Glowa_kot.SetActive (false);
			Glowa_afro.SetActive (false);
			Glowa_punk.SetActive (false);
			Glowa_zajac.SetActive (false);
			Glowa_6.SetActive (false);
			Glowa_7.SetActive (true);
			Glowa_8.SetActive (false);
			Glowa_9.SetActive (false);
			Glowa_10.SetActive (false);
		}else if(OrgSkrypt.Glowa_8 == true){
			Glowa_stand.SetActive (false);
			Glowa_kot.SetActive (false);
			Glowa_afro.SetActive (false);
			Glowa_punk.SetActive (false);
			Glowa_zajac.SetActive (false);
			Glowa_6.SetActive (false);
			Glowa_7.SetActive (false);
			Glowa_8.SetActive (true);
			Glowa_9.SetActive (false);
			Glowa_10.SetActive (false);
		}else if(OrgSkrypt.Glowa_9 == true){
			Glowa_stand.SetActive (false);
			Glowa_kot.SetActive (false);
			Glowa_afro.SetActive (false);
			Glowa_punk.SetActive (false);
			Glowa_zajac.SetActive (false);
			Glowa_6.SetActive (false);
			Glowa_7.SetActive (false);
			Glowa_8.SetActive (false);
			Glowa_9.SetActive (true);
			Glowa_10.SetActive (false);
		}else if(OrgSkrypt.Glowa_10 == true){
			Glowa_stand.SetActive (false);
			Glowa_kot.SetActive (false);
			Glowa_afro.SetActive (false);
			Glowa_punk.SetActive (false);
			Glowa_zajac.SetActive (false);
			Glowa_6.SetActive (false);
			Glowa_7.SetActive (false);
			Glowa_8.SetActive (false);
			Glowa_9.SetActive (false);
			Glowa_10.SetActive (true);
		}
	}


	/// <summary>
	/// Spawns a blast at zgniatacz's pose, through Org.BomZiem normally or by instantiating bomba2
	/// in ice form. RozNr then counts down: starting from 2, calls leave 1 and then 0, and the
	/// third call clears BedzieBoom. Air friction and gravity go back to their post-jump values.
	/// </summary>
	public virtual void DetonacjaRozp(){

		if(kostekLodu == false){
			Org.BomZiem(zgniatacz.transform.position, zgniatacz.transform.rotation);
		}else if(kostekLodu == true){
			UnityEngine.Object.Instantiate (bomba2, zgniatacz.transform.position, zgniatacz.transform.rotation);
		}
		OrgSkrypt.SoundChrupp();
		if(RozNr <= 0){
			BedzieBoom = false;
		}else{
			RozNr -= 1;
		}
		airFriction = 0.98f - kiedyMaly;
		gravityMultiplier = 2;
	}

	public virtual void SprawdzBlok(){
	}

	/// <summary>
	/// Called every unpaused Update. It acts only on transitions, found by comparing the Pomniejsz
	/// and Halk flags with each body object's activeSelf, so each collider, speed and flag change
	/// happens once per switch.
	/// </summary>
	public virtual void ObslugaLudkow(){
		if(Pomniejsz == true && malyJa.activeSelf == false && Halk == false){
			Org.Maly = true;
			kiedyMaly = 0.05f;
			duzyJa.SetActive(false);
			malyJa.SetActive(true);
			// Grubas and ice set their own collider size, so the small and normal sizes apply only
			// outside those forms; RecalcBounds follows each resize.
			if(grubas == false && kostekLodu == false){
				kol.size = new Vector3(0.12f, 0.18f, 0.24f);
				zgniatacz.transform.locPosY(-0.3198994f);
				RecalcBounds();
			}
		}else 	if(Pomniejsz == false && malyJa.activeSelf == true){
			duzyJa.SetActive(true);
			malyJa.SetActive(false);
			Org.Maly = false;
			kiedyMaly = 0;
			if(grubas == false && kostekLodu == false){
				kol.size = new Vector3(0.24f, 0.24f, 0.24f);
				zgniatacz.transform.locPosY(-0.7198994f);
				RecalcBounds();
			}
		}

		// Entering Halk adds 0.7 to speed, shows sh2 and cancels the small form directly by hiding
		// malyJa and clearing Pomniejsz.
		if(Halk == true && HalkJa.activeSelf == false){
			HalkJa.SetActive(true);
			duzyJa.SetActive(false);
			speed = speed + 0.7f;
			sh2.SetActive(true);
			if(Pomniejsz == true){
				malyJa.SetActive(false);
				Pomniejsz = false;			
			}
			Org.Halk = true;
			Org.Maly = false;
			kiedyMaly = 0;
		}else if(Halk == false && HalkJa.activeSelf == true){
			HalkJa.SetActive(false);
			duzyJa.SetActive(true);
			Org.Halk = false;
			sh2.SetActive(false);
			speed = speed - 0.7f;
		}
	}

	/// <summary>
	/// Jump action. It is ignored while paused or while statekSkr is set. Otherwise it starts
	/// Wyskok's timed gravity ramp and calls Jump once; in grubas form it also allows two extra
	/// detonations through RozNr.
	/// </summary>
	public virtual void Rozw(){
		if(pauza == false && statekSkr == null){
			JumpWlocie = true;
			rozw = false;
			StartCoroutine(Wyskok());
			Jump(true);
			if(grubas == true){
				RozNr = 2;
			}
		}
	}

	/// <summary>
	/// Passes the action to statekSkr when one is attached.
	/// </summary>
	public virtual void SwipeDol(){
		if(statekSkr != null){
			print ("a2");
			statekSkr.Jump();
		}
	}


	/// <summary>
	/// Edge rules on x: past 1.7 a character stepping toward +x is turned back, and past 2 one that
	/// is not doing so dies. Past -1.9 one stepping toward -x is turned back, and past -2.2 it dies
	/// in any case.
	/// </summary>
	public virtual void Update () {
		float poz = trans.position.x;

		if(poz > 1.7f){
			if(lewo == true){
				prawo = true;
				lewo = false;
			}else{
				if(poz > 2){
					ZabijMniee ();
				}
			}
		}

		if(poz < -1.9f){
			if(prawo == true){
				prawo = false;
				lewo = true;
			}
			if(poz < -2.2f){
				ZabijMniee ();
			}
		}

		// Org.PozYou is updated every frame, paused or not.
		Org.PozYou = trans.position;

		if(pauza == false){
			ObslugaLudkow ();

			SprawdzBlok ();


			// A new FZgniatacz coroutine starts every unpaused frame; the copies that wait
			// re-check BedzieBoom after 0.1 s.
			StartCoroutine(FZgniatacz());

			if(mOnGround == true){
				airFriction = 0.98f - kiedyMaly;
			}

			// Landing ends the in-air state from Wyskok and restores the sprite colour that Wyskok
			// tinted red.
			if(wLocie == true && mOnGround == true){
				wLocie = false;
				JumpWlocie = false;
				this.sprite.color = Color.white;
			}


			// Also started every frame; dopBlokada lets only the first copy run a boost.
			StartCoroutine(DopalaczF());

			SoundWalk();
		}else if(pauza == true){
			GetComponent<Rigidbody>().isKinematic = true;
		}

		// Each request flag is cleared before its action runs, so one set of the flag triggers the
		// action once.
		if(WRakiecie == true){
			WRakiecie = false;
			StartCoroutine(RakietaIn());
		}
		if(WRakiecieOut == true){
			WRakiecieOut = false;
			RakietaOut();
		}

	}
	/// <summary>
	/// Timeline: gravity 2 at once; BedzieBoom set at 0.1 s; at 0.2 s red sprite, gravity 3.5,
	/// wLocie set and air friction 0.97 - kiedyMaly.
	/// </summary>
	public virtual IEnumerator Wyskok(){
		gravityMultiplier = 2;
		yield return new WaitForSeconds(0.1f);
		BedzieBoom = true;
		yield return new WaitForSeconds(0.1f);
		sprite.color = Color.red;
		gravityMultiplier = 3.5f;
		wLocie = true;
		airFriction = 0.97f - kiedyMaly;
	}

	/// <summary>
	/// Ground info comes first so that movement, jumping and gravity see this step's mOnGround.
	/// Movement is Move when neither boost nor freeze is active, Move2 during a plain boost and
	/// Move3 in a rocket; a freeze without a boost moves nothing. Friction comes last so it caps
	/// the velocity from the earlier steps.
	/// </summary>
	public virtual void FixedUpdate() {
		if(pauza == false){
			UpdateGroundInfo();
			GetBottomCenter();
			if(dopalacz == false && frezowanie == false){
				StartCoroutine(Move());
			}else if(dopalacz == true && WrakiecieJest == false){
				Move2();
			}else if(dopalacz == true && WrakiecieJest == true){
				Move3();
			}
			UpdateJumping();
			NaBoki();
			if(babciaHit == false){
				ApplyGravity();
			}else{
				BabciaDziala();
			}
			ApplyMovementFriction();

		}
	}

	/// <summary>
	/// Plain boost: sinks 6 units per second in local space.
	/// </summary>
	public virtual void Move2(){
		trans.Translate(0, -6 * Time.deltaTime,0);
	}

	/// <summary>
	/// Only moves once RakietaGotowa is set. Inside the x band -1.8 to 1.5 the horizontal speed is
	/// tilt times 12; outside it the speed is forced to +10 or -10 toward the band. At exactly -1.8
	/// or 1.5 the previous speed is kept.
	/// </summary>
	public virtual void Move3(){
		float Poch = 0;
		if(RakietaGotowa == true){
			trans.Translate(RocketSpeedH * Time.deltaTime, RocketSpeedV * Time.deltaTime,0);
			float przechyl = Input.acceleration.x;

			if(trans.position.x < -1.8f){
				RocketSpeedH = 10;
			}else if(trans.position.x > 1.5f){
				RocketSpeedH = -10;
			}else if(trans.position.x > -1.8f && trans.position.x < 1.5f){
				RocketSpeedH = przechyl * 12;
			}
			// Example: a tilt of 0.25 gives RocketSpeedH 3 and Poch 20, so the rocket eases toward
			// 70 degrees while climbing and 110 degrees while falling.
			Poch = Mathf.Abs(przechyl * 80);
			// The holder turns toward 180 degrees while climbing and 0 while falling, lerping the
			// Euler angles at a rate of 4 per second.
			if(RocketSpeedV > 0){
				if(RakHolderObjTrans.localEulerAngles.z != 180){
					RakHolderObjTrans.localEulerAngles = Vector3.Lerp(RakHolderObjTrans.localEulerAngles, new Vector3(0,0,180), 4 * Time.deltaTime);
				}
			}else if(RocketSpeedV < 0){
				if(RakHolderObjTrans.localEulerAngles.z != 0){
					RakHolderObjTrans.localEulerAngles = Vector3.Lerp(RakHolderObjTrans.localEulerAngles, new Vector3(0,0,0), 4 * Time.deltaTime);
				}
			}
			// Near-zero horizontal speed eases the rocket back to 90 degrees.
			if(RocketSpeedH > -0.3f && RocketSpeedH < 0.3f){
				if(RakietaObjTrans.localEulerAngles.z != 90){
					RakietaObjTrans.localEulerAngles = Vector3.Lerp(RakietaObjTrans.localEulerAngles, new Vector3(0,0,90), 7 * Time.deltaTime);
				}
			}else if(RocketSpeedH < -0.3f && RakietaObjTrans.localEulerAngles.z != 90 + Poch && RocketSpeedV > 0){
				RakietaObjTrans.localEulerAngles = Vector3.Lerp(RakietaObjTrans.localEulerAngles, new Vector3(0,0,90 + Poch), 7 * Time.deltaTime);
			}else if(RocketSpeedH > 0.3f && RakietaObjTrans.localEulerAngles.z != 90 - Poch&& RocketSpeedV > 0){
				RakietaObjTrans.localEulerAngles = Vector3.Lerp(RakietaObjTrans.localEulerAngles, new Vector3(0,0,90 - Poch), 7 * Time.deltaTime);
			}
			if(RocketSpeedH < -0.3f && RakietaObjTrans.localEulerAngles.z != 90 - Poch && RocketSpeedV < 0){
				RakietaObjTrans.localEulerAngles = Vector3.Lerp(RakietaObjTrans.localEulerAngles, new Vector3(0,0,90 - Poch), 7 * Time.deltaTime);
			}else if(RocketSpeedH > 0.3f && RakietaObjTrans.localEulerAngles.z != 90 + Poch && RocketSpeedV < 0){
				RakietaObjTrans.localEulerAngles = Vector3.Lerp(RakietaObjTrans.localEulerAngles, new Vector3(0,0,90 + Poch), 7 * Time.deltaTime);
			}
		}
	}


	/// <summary>
	/// Runs a 2 s boost: the body becomes kinematic, BedzieBoom is set, the shield shows and camera
	/// damping rises to 2, then DopOff ends the boost. In ice form Org.WKostceWann is also set.
	/// </summary>
	public virtual IEnumerator DopalaczF(){
		if(dopalacz == true && dopBlokada == false){
			if(kostekLodu == true){
				OrgSkrypt.WKostceWann = true;
			}
			GetComponent<Rigidbody>().isKinematic = true;

			KamHolder.SendMessage("Shake3");

			Org.Dopalacz = true;
			bombShild.SetActive(true);
			BedzieBoom = true;
			cam.dampHigh = 2;
			dopBlokada = true;
			yield return new WaitForSeconds(2);
			DopOff();
		}
	}

	/// <summary>
	/// If a rocket has taken over, the boost flags are left for the rocket exit to clear, and only
	/// the shield is hidden here.
	/// </summary>
	public virtual void DopOff(){
		if(WrakiecieJest == false){
			GetComponent<Rigidbody>().isKinematic = false;
			dopalacz = false;
			dopBlokada = false;
			cam.dampHigh = 1;
			Org.Dopalacz = false;
		}
		bombShild.SetActive(false);
	}

	/// <summary>
	/// Shows zgniatacz 0.1 s after BedzieBoom goes true, if it is still true by then. It hides
	/// zgniatacz whenever wLocie is false.
	/// </summary>
	public virtual IEnumerator FZgniatacz(){
		if(zgniatacz.activeSelf == false && BedzieBoom == true){
			yield return new WaitForSeconds(0.1f);
			if(BedzieBoom == true){
				zgniatacz.SetActive(true);
			}
		}
		if(zgniatacz.activeSelf == true && wLocie == false){
			zgniatacz.SetActive(false);
		}
	}

	/// <summary>
	/// Casts a ray each way along world x from the centre, 0.6 of the width long (0.144 for width
	/// 0.24); hits on layers 14, 10, 11, 21, 16 and 30 are ignored. A right hit sets the pair that
	/// steps toward -x, and a left hit the reverse. Other layers always turn the character, but
	/// layer 17 turns it only when Pomniejsz or zaczeNaDobre is set.
	/// </summary>
	public virtual void NaBoki(){
		RaycastHit hit; 
		hit = default(RaycastHit);
		float dist = mCharacterWidth * 0.6f;
		Vector3 right = trans.TransformDirection (new Vector3 (dist, 0, 0));
		Vector3 left =  trans.TransformDirection (new Vector3 (-dist, 0, 0));
		Debug.DrawRay(trans.position, right, Color.green, dist);
		Debug.DrawRay(trans.position, left, Color.blue, dist);

		if(Physics.Raycast(trans.position, new Vector3 (1, 0, 0), out hit, dist) 
		   && hit.collider.gameObject.layer != 14 
		   && hit.collider.gameObject.layer != 10 
		   && hit.collider.gameObject.layer != 11
		   && hit.collider.gameObject.layer != 21
		   && hit.collider.gameObject.layer != 16
		   && hit.collider.gameObject.layer != 30){

			if(hit.collider.gameObject.layer != 17 && Pomniejsz == false){
				prawo = true; 
				lewo = false;
			}else if  (Pomniejsz == true || zaczeNaDobre == true) {
				prawo = true; 
				lewo = false;
			}
			dotykaPrawo = true;
		}else{
			dotykaPrawo = false;
		}


		if(Physics.Raycast(trans.position, new Vector3 (-1, 0, 0), out hit, dist)
		   && hit.collider.gameObject.layer != 14 
		   && hit.collider.gameObject.layer != 10 
		   && hit.collider.gameObject.layer != 11
		   && hit.collider.gameObject.layer != 21
		   && hit.collider.gameObject.layer != 16
		   && hit.collider.gameObject.layer != 30){
			if(hit.collider.gameObject.layer != 17 && Pomniejsz == false){
				lewo = true; 
				prawo = false;
			}else if  (Pomniejsz == true || zaczeNaDobre == true) {
				lewo = true; 
				prawo = false;
			}
			dotykaLewo = true;
		}else{
			dotykaLewo = false;
		}
	}

	/// <summary>
	/// With mStoppingForce 1, the along-ground part of the velocity keeps Lerp(1, 0.9, 1) = 0.9 of
	/// itself. The whole vector is then scaled by airFriction and |x| is capped. Example: vx 4
	/// after friction is below 5, so it is zeroed; vx 20 is cut to 15.
	/// </summary>
	public virtual void ApplyMovementFriction ()
	{
		Vector3 velocity = GetComponent<Rigidbody>().velocity;
		if (mOnGround && mStoppingForce > 0) {
			Vector3 vel = Vector3.Dot(velocity, mGroundDirection) * mGroundDirection;
			Vector3 res = vel * Mathf.Lerp(1, moveFriction, mStoppingForce);
			velocity -= vel - res;
		}
		velocity *= airFriction;

		//Limit the speed to a maximum speed
		float pace = Mathf.Abs(velocity.x);
		float maxSpeed = maxSpeedWalking;
		if (pace > maxSpeed) {
			velocity.x = velocity.x * (maxSpeed / pace);
		}

		// If we are going slower than the player can walk we should stop them
		if (pace < speedToStopAt && mStoppingForce == 1) {
			velocity.x = 0;
		}

		// Apply the velocity to the player
		if(GetComponent<Rigidbody>().isKinematic == false){
			if(velocity.y < -6.5f){
				velocity.y = -6.5f;
			}
			GetComponent<Rigidbody>().velocity = velocity;
		}

		// Reset the stopping force back to nothing each frame
		mStoppingForce = 1;
	}


	/// <summary>
	/// Started as a coroutine each physics step. Near-zero vertical speed in the air sets
	/// zaczepiony and starts a single 0.1 s timer guarded by naliczanie. If the character has not
	/// landed when the timer ends, zaczeNaDobre is set. Inside FixedUpdate, Time.deltaTime is the
	/// fixed step, so speed 2 at 0.02 s moves 0.04 per step.
	/// </summary>
	public virtual IEnumerator Move ()
	{ 
		Vector3 velocity = GetComponent<Rigidbody>().velocity;
		Prekosc = velocity.y;
		if(GetComponent<Rigidbody>().isKinematic == false){
			if(velocity.y < 0.1f && velocity.y > -0.108f && mOnGround == false){
				zaczepiony = true;
				if(naliczanie == false){
					naliczanie = true;
					yield return new WaitForSeconds(0.1f);
					naliczanie = false;
					if(zaczepiony == true){
						zaczeNaDobre = true;
					}
				}
			}
			if(mOnGround == true){
				zaczepiony = false;
				zaczeNaDobre = false;
			}
		}
		if(lewo == false && prawo == true){
			trans.Translate (-speed * Time.deltaTime,0,0);
			mOnRight = false;
			rand = 0;
		}
		if(lewo == true && prawo == false){
			trans.Translate (speed * Time.deltaTime,0,0);
			mOnRight = true;
			rand = 0;
		}
	}



	/// <summary>
	/// Starts a jump only when none is running. On the ground it refills the second jump and sets
	/// the frame budget, adding wallJumpVelocity sideways when mOnWall is set. In the air it spends
	/// the second jump, if canDoubleJump allows it. While the budget is non-zero, each call sets
	/// the y velocity to jumpVelocity on a dynamic body.
	/// </summary>
	public virtual void Jump (bool jump) {
		if(jump == true ){
			jump = false;
			mJumpPressed = true;
			if ((mJumpFramesLeft == 0) && (!mInJump))
			{
				if ((!mOnGround) && (mSecondJumpLeft) && (canDoubleJump))
				{
					mSecondJumpLeft = false;
					mJumpFramesLeft = jumpTimeFrames;
					mInJump = true;
					StartedJump = true;
				}
				if ((mOnGround))
				{
					mSecondJumpLeft = true;
					mJumpFramesLeft = jumpTimeFrames;
					mInJump = true;
					if (mOnWall)
					{ // Wall jump
						if (mWallIsOnRightSide)
						{
							GetComponent<Rigidbody>().velocity = GetComponent<Rigidbody>().velocity + (wallJumpVelocity * Vector3.left);
						}else{
							GetComponent<Rigidbody>().velocity = GetComponent<Rigidbody>().velocity + (wallJumpVelocity * Vector3.right);
						}
						StartedWallJump = true;
					}else{
						StartedJump = true;
					}
				}
			}
			if ((mJumpFramesLeft != 0) && (GetComponent<Rigidbody>().isKinematic == false))
			{
				Vector3 vel = GetComponent<Rigidbody>().velocity;
				vel.y = jumpVelocity;
				GetComponent<Rigidbody>().velocity = vel;
			} 
		}
	}


	/// <summary>
	/// Casts two rays 0.1 long, straight down against maska, from points 10% of the width either
	/// side of the bottom centre and raised 20% of the height. For a 0.24 box they start 0.048 up,
	/// so they reach 0.052 below the collider. A hit by either ray counts as ground.
	/// </summary>
	public virtual void UpdateGroundInfo () 
	{
		RaycastHit hit; hit = default(RaycastHit);
		float dist = 0.04f;

		float characterHeight = mCharacterHeight * 0.2f; // Go up a bit from the bottom
		float characterWidth = mCharacterWidth * 0.1f;

		Vector3 centerDown = getBottomCenter + Vector3.right * characterWidth + Vector3.up * characterHeight;

		Vector3 centerDown2 = getBottomCenter + Vector3.left * characterWidth + Vector3.up * characterHeight;
		Vector3 posun_y = Vector3.down;
		Debug.DrawRay(centerDown, new Vector3(0, -0.1f, 0), Color.green, 0.01f);
		Debug.DrawRay(centerDown2, new Vector3(0, -0.1f, 0), Color.blue, characterHeight);

		if (Physics.Raycast(centerDown, posun_y, 0.1f, maska)) {
			stopa1Kol = true;
		}else{
			stopa1Kol = false;
		}

		if (Physics.Raycast(centerDown2, posun_y, 0.1f, maska)) {
			stopa2Kol = true;
		}else{
			stopa2Kol = false;
		}

		if(stopa1Kol == true || stopa2Kol == true){
			mOnGround = true;
		}else{
			mOnGround = false;
		}

		mGroundDirection = Vector3.right;
	}

	/// <summary>
	/// Turns the hit normal into a tangent and measures its tilt from horizontal: a flat normal
	/// gives angle 0, and a 45 degree slope gives 45, which is within 50. It counts as ground only
	/// when no jump frames remain, and flags LandedOnGround on the transition.
	/// </summary>
	public virtual void HitGround (Vector3 origin, RaycastHit hit) 
	{
		mGroundDirection = new Vector3(hit.normal.y, -hit.normal.x, 0);
		float angle = Vector3.Angle(mGroundDirection, new Vector3(mGroundDirection.x, 0, 0));
		if ((angle <= maxGroundWalkingAngle) && (mJumpFramesLeft <= 0))
		{
			if(mOnGround == false){
				LandedOnGround = true;
			}
			Debug.DrawLine(hit.point + Vector3.up, hit.point, Color.green);
			Debug.DrawLine(hit.point, hit.point + mGroundDirection, Color.magenta);
			mOnGround = true;
		}else{
			Debug.DrawLine(hit.point, hit.point + mGroundDirection, Color.grey);
		}
	}




	/// <summary>
	/// Holding a jump needs Jump to be called every step. Rozw calls it once from Update, so the
	/// next FixedUpdate sees the press and counts 15 down to 14, and the step after that, with no
	/// press, zeroes the budget and ends the jump.
	/// </summary>
	public virtual void UpdateJumping ()
	{
		if ((!mJumpPressed) && (mInJump)){
			mJumpFramesLeft = 0;
			mInJump = false;
		}
		mJumpPressed = false;
		if (mJumpFramesLeft != 0){
			mJumpFramesLeft--;
		}
	}

	/// <summary>
	/// Adds Physics.gravity times gravityMultiplier as an acceleration while airborne. The first
	/// grounded step after a fall zeroes the vertical velocity on a dynamic body and sets the
	/// multiplier to 3.
	/// </summary>
	public virtual void ApplyGravity ()
	{
		if (!mOnGround){
			GetComponent<Rigidbody>().AddForce(Physics.gravity * gravityMultiplier, ForceMode.Acceleration);
			spadam = true;
		}else if(mOnGround == true && spadam == true && GetComponent<Rigidbody>().isKinematic == false){
			GetComponent<Rigidbody>().RigVelY(0);
			spadam = false;
			gravityMultiplier = 3f;
		}
	}

	/// <summary>
	/// Hit rules, checked in order. With no protective form the character dies. Grubas absorbs one
	/// hit and loses the form. Ice takes two hits: the first cracks it with a sprite swap,
	/// particles and sound, and the second ends it. Halk and a boost only pass the hit on. Every
	/// surviving case sends Dostalem to the enemy.
	/// </summary>
	public virtual void Dostalem(GameObject enemy){
		if(grubas == false && kostekLodu == false && Halk == false && dopalacz == false){
			ZabijMniee ();
		}else if(grubas == true){
			grubas = false;
			GrubasOf ();
			enemy.gameObject.SendMessage ("Dostalem");
		}else if(kostekLodu == true && kostekLodu2 == true){
			enemy.gameObject.SendMessage ("Dostalem");
			StajeSieLodemOf ();
		}else if(kostekLodu == true && kostekLodu2 == false){
			kostekLodu2 = true;
			kostkaLSpr1.SetActive (false);
			kostkaLSpr2.SetActive (true);
			if(enemy.gameObject != null){
				enemy.gameObject.SendMessage ("Dostalem");
			}
			Object.Instantiate(partCold, trans.position, trans.rotation);
			ASource4.GetComponent<AudioSource>().clip = BreakeIce;
			ASource4.GetComponent<AudioSource>().pitch = Random.Range(0.89f, 1.11f);
			ASource4.GetComponent<AudioSource>().Play();
		}else if(Halk == true){
			if(enemy.gameObject != null){
				enemy.gameObject.SendMessage ("Dostalem");
				OrgSkrypt.HalkSzal = true;
			}
		}else if(dopalacz == true){
			if(enemy.gameObject != null){
				enemy.gameObject.SendMessage ("Dostalem");
			}
		}

	}

	/// <summary>
	/// Only the first call acts, guarded by zabity. A ghost Empty is spawned at the death point for
	/// the camera to follow and stored as Org's Duszek, and the previous ghost is destroyed.
	/// Destroy on this GameObject takes effect at the end of the frame, so the flags and death
	/// sound after it still run.
	/// </summary>
	public  virtual void ZabijMniee(){
		if(zabity == false){
			if(OrgSkrypt.Duszek != null){
				StaryE = OrgSkrypt.Duszek;
			}
			GameObject duszek = Instantiate(Empty, trans.position, trans.rotation) as GameObject;
			cam.targetTrans = duszek.transform;
			OrgSkrypt.Duszek = duszek;
			if(StaryE != null){
				UnityEngine.Object.Destroy(StaryE);
			}
			UnityEngine.Object.Destroy(gameObject);
			zabity = true;
			Org.zabity = true;
			AsSourceB.GetComponent<AudioSource>().clip = DethSound;
			AsSourceB.GetComponent<AudioSource>().pitch = 1;
			AsSourceB.GetComponent<AudioSource>().Play();
		}
	}

	public virtual void  GetBottomCenter(){
		getBottomCenter = GetComponent<Collider>().bounds.center + GetComponent<Collider>().bounds.extents.y * Vector3.down;
	}

	/// <summary>
	/// Call after every collider size change.
	/// </summary>
	public virtual void RecalcBounds()
	{
		if (GetComponent<Collider>().bounds.size.x > 0)
		{ // Small values of scale make the bounds to return 0
			mCharacterHeight = GetComponent<Collider>().bounds.size.y;
			mCharacterWidth = GetComponent<Collider>().bounds.size.x;
		}else{ // So we just use default
			mCharacterHeight = 0.24f;
			mCharacterWidth = 0.24f;
		}
	}
		
	/// <summary>
	/// Grubas form: a 0.3 by 0.42 collider centred 0.11 up, and 0.7 less speed.
	/// </summary>
	public virtual void Grubas(){
		grubas = true;
		(kol).size = new Vector3(0.3f, 0.42f, 0.24f);
		(kol).center = new Vector3(0, 0.11f, 0f);
		RecalcBounds();
		GrubSprite.SetActive(true);
		speed -=0.7f;
	}

	/// <summary>
	/// Callers clear grubas before calling this. It restores the 0.24 cube collider, throws a
	/// GrubDed copy upward with spin, and gives back the 0.7 speed.
	/// </summary>
	public virtual void GrubasOf(){
		GrubSprite.SetActive(false);
		(kol).size = new Vector3(0.24f, 0.24f, 0.24f);
		(kol).center = new Vector3(0, 0, 0);
		RecalcBounds();
		GameObject martwyGrubas = Instantiate(GrubDed, trans.position, trans.rotation) as GameObject;
		martwyGrubas.GetComponent<Rigidbody>().AddForce(0, 0.4f,0, ForceMode.Impulse);
		martwyGrubas.GetComponent<Rigidbody>().AddRelativeTorque(0,0,1, ForceMode.Impulse);
		speed +=0.7f;
	}

	/// <summary>
	/// Replaces gravity while babciaHit is set, lifting 10 units per second.
	/// </summary>
	public virtual void BabciaDziala(){
		trans.Translate(0f,10 * Time.deltaTime,0);
	}

	/// <summary>
	/// Enters ice only outside ice, Halk, the small form and rockets. It uses the same collider as
	/// grubas, adds 0.7 speed and schedules a 10 s end.
	/// </summary>
	public virtual void StajeSieLodem(){
		if(kostekLodu == false && Halk == false && Pomniejsz == false && WrakiecieJest == false){
			ASource3.GetComponent<AudioSource>().clip = IceChangA;
			ASource3.GetComponent<AudioSource>().pitch = 1;
			ASource3.GetComponent<AudioSource>().Play();

			GetComponent<AudioSource>().clip = IceWalkA;
			GetComponent<AudioSource>().Play();
			kostekLodu = true;
			kostkaLSpr1.SetActive (true);
			ColdParticle.SetActive(true);
			BoxCollider kolBox = (BoxCollider)gameObject.GetComponent(typeof(BoxCollider));
			kolBox.size = new Vector3(0.3f, 0.42f, 0.24f);
			kolBox.center = new Vector3(0, 0.11f, 0f);
			RecalcBounds();
			speed = speed + 0.7f;
			StartCoroutine(StojeSirLodemWylacz());
		}
	}

	/// <summary>
	/// Ends ice after 10 s if it is still active.
	/// </summary>
	public virtual IEnumerator StojeSirLodemWylacz(){
		yield return new WaitForSeconds(10);
		if(kostekLodu == true){
			StajeSieLodemOf();
		}
	}

	/// <summary>
	/// Restores the walking sound, the cube collider and the speed, hides the ice visuals, and
	/// sends Rozbity with the position to SkrKostka.
	/// </summary>
	public virtual void StajeSieLodemOf(){
		GetComponent<AudioSource>().clip = WalkAudio;
		GetComponent<AudioSource>().Play();
		kostekLodu = false;
		kostekLodu2 = false;
		BoxCollider kolBox = (BoxCollider)gameObject.GetComponent(typeof(BoxCollider));
		kolBox.size = new Vector3(0.24f, 0.24f, 0.24f);
		kolBox.center = new Vector3(0, 0, 0);
		RecalcBounds();
		speed = speed - 0.7f;
		kostkaLSpr1.SetActive (false);
		kostkaLSpr2.SetActive (false);
		ColdParticle.SetActive(false);
		JumpWlocie = false;
		SkrKostka.SendMessage("Rozbity", trans.position);
		ASource4.GetComponent<AudioSource>().clip = BreakeIce;
		ASource4.GetComponent<AudioSource>().pitch = Random.Range(0.89f, 1.11f);
		ASource4.GetComponent<AudioSource>().Play();
	}

	/// <summary>
	/// Ice breaks first. Unless a boost or Halk is active, por2 plays Porazenie1 and death follows
	/// 1 s later through YieldPradP2; PradP2 does the same with Porazenie2.
	/// </summary>
	public virtual void PradP(){
		if(kostekLodu == true){
			StajeSieLodemOf ();
		}
		if(dopalacz == false){
			if(Halk == false){
				por2.SetActive(true);
				por2.SendMessage("Porazenie1");
				StartCoroutine(YieldPradP2());
			}
		}
	}
	public virtual void PradP2(){
		if(kostekLodu == true){
			StajeSieLodemOf ();
		}
		if(dopalacz == false){
			if(Halk == false){
				por2.SetActive(true);
				por2.SendMessage("Porazenie2");
				StartCoroutine(YieldPradP2());
			}
		}	
	}
	public virtual IEnumerator YieldPradP2(){
		yield return new WaitForSeconds(1);
		ZabijMniee();
	}

	/// <summary>
	/// Ice breaks first, and nothing more happens during a boost. Halk is ended first and the small
	/// form is applied 0.1 s later; otherwise it applies at once. Either way it lasts 15 s.
	/// </summary>
	public virtual void PomniejszIn(){
		if(kostekLodu == true){
			StajeSieLodemOf ();
		}
		if(dopalacz == false){
			if(Halk == false){
				por1.SetActive(true);
				por1.SendMessage("Porazenie1");
				Pomniejsz = true;
				StartCoroutine(PomniejszKurt1());
			}
			if(Halk == true){
				HalkOut();
				StartCoroutine(PomniejszKurt0());
			}
		}
	}

	public virtual IEnumerator PomniejszKurt0(){
		yield return new WaitForSeconds(0.1f);
		por1.SetActive(true);
		por1.SendMessage("Porazenie1");
		Pomniejsz = true;
		StartCoroutine(PomniejszKurt1());
	}

	public virtual IEnumerator PomniejszKurt1(){
		yield return new WaitForSeconds(15);
		PomniejszOut();
	}

	/// <summary>
	/// The flag change is picked up by ObslugaLudkow on the next unpaused frame.
	/// </summary>
	public virtual void PomniejszOut(){
		if(Pomniejsz == true){
			Pomniejsz = false;
		}
	}

	/// <summary>
	/// Counts calls on Org; the fourth call marks slot 25 and saves the array.
	/// </summary>
	public virtual void Mision25(){
		Org.instance.Mision25 += 1;
		if(Org.instance.Mision25 >= 4){
			Achiv.instance.MisjeDoOsiag [25] = true;
			Save.SaveBoolArray ("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);
		}
	}

	/// <summary>
	/// The mission check runs even when the pickup is refused during a rocket ride. Otherwise ice
	/// breaks, Halk is set here and in Org, MonKolSiz goes to 1 when HalkMagnez is set, and a 15 s
	/// timer starts.
	/// </summary>
	public virtual void HalkIn(){
		bool Mison25Zrobiona = false;
		for(int i = 0;i<=Achiv.instance.WylosowaneMis.Length-1;i++){
			if(Achiv.instance.WylosowaneMis[i] == 25 && !Achiv.instance.MisjeDoOsiag[25] && !Mison25Zrobiona){
				Mision25();
				Mison25Zrobiona = true;
			}
		}
		if(WrakiecieJest == false){
			if(kostekLodu == true){
				StajeSieLodemOf ();
			}
			Halk = true;
			Org.Halk = true;
			if(Org.HalkMagnez == true){
				Org.MonKolSiz = 1;
			}
			GameObject part1 = Instantiate(PartikleHalkIn, trans.position, trans.rotation) as GameObject;
			part1.transform.parent = gameObject.transform;
			GameObject part2 = Instantiate(PartHalkPuff, trans.position, trans.rotation) as GameObject;
			part2.transform.parent = gameObject.transform;
			ASource3.GetComponent<AudioSource>().clip = halkAud1;
			ASource3.GetComponent<AudioSource>().pitch = 1;
			ASource3.GetComponent<AudioSource>().volume = 1;
			ASource3.GetComponent<AudioSource>().Play();
			StartCoroutine(HalkKurtynaOut());
		}

	}

	/// <summary>
	/// Each pickup takes a new token, and only the latest token's timer ends the form. Example:
	/// pickups at 0 s and 10 s take tokens 1 and 2; the 15 s timer sees 1 ≠ 2 and does nothing, and
	/// the form ends at 25 s.
	/// </summary>
	public virtual IEnumerator HalkKurtynaOut(){
		int raz = ++halkRaz;
		yield return new WaitForSeconds(15);
		if(raz == halkRaz){
			HalkOut();
		}
	}

	/// <summary>
	/// Does nothing unless Halk is set, so repeated calls are harmless. It sets MonKolSiz back to
	/// 0.3 when HalkMagnez is set.
	/// </summary>
	public virtual void HalkOut(){
		if(Halk == true){
			GameObject part1 = Instantiate(PartHalkPuff, trans.position, trans.rotation) as GameObject;
			part1.transform.parent = gameObject.transform;
			if(Org.HalkMagnez == true){
				Org.MonKolSiz = 0.3f;
			}
			ASource4.GetComponent<AudioSource>().clip = haklAudout;
			ASource4.GetComponent<AudioSource>().pitch = 1;
			ASource4.GetComponent<AudioSource>().volume = 1;
			ASource4.GetComponent<AudioSource>().Play();
			Halk = false;
			Org.Halk = false;
		}
	}

	/// <summary>
	/// Ends grubas, then lifts the character for 0.5 s with the shield shown; BabciaCZekaj then
	/// jumps and starts Wyskok.
	/// </summary>
	public virtual void TrzepBabci(){
		if(grubas == true){
			grubas = false;
			GrubasOf ();
		}
		babciaHit = true;
		bombShild.SetActive(true);
		cam.dampHigh = 3;
		StartCoroutine(BabciaCZekaj(0.5f));
	}

	public virtual IEnumerator BabciaCZekaj(float czas){
		yield return new WaitForSeconds(czas);
		print("babciaDziala");
		Jump(true);
		StartCoroutine(Wyskok());
		cam.dampHigh = 1;
		bombShild.SetActive(false);
		babciaHit = false;
	}

	/// <summary>
	/// Volume is full on the ground outside slow motion. It is muted when airborne outside a
	/// rocket, or whenever slow motion is on.
	/// </summary>
	public virtual void SoundWalk(){
		if(mOnGround == true && OrgSkrypt.WSlowMo == false){
			GetComponent<AudioSource>().volume = 1;
		}else if(mOnGround == false && WrakiecieJest == false || OrgSkrypt.WSlowMo == true){
			GetComponent<AudioSource>().volume = 0;
		}
	}

	/// <summary>
	/// Unity also calls a method with this name in the editor when the component is added or reset.
	/// </summary>
	public virtual void Reset(){
		GetComponent<AudioSource>().clip = WalkAudio;
	}

	/// <summary>
	/// With RozNr at 0, the next DetonacjaRozp clears BedzieBoom.
	/// </summary>
	public virtual void ZBabC(){
		RozNr = 0;
	}

	/// <summary>
	/// Freezes the character for 0.4 s: kinematic, with frezowanie skipping movement. KurtOdr
	/// spawns BombPromi and PartProm at 0.2 s and restores physics at 0.4 s; Odradzanie2 is the
	/// same without the spawns.
	/// </summary>
	public virtual void Odradzanie(){
		KontLudekObg.SendMessage("Odradzanie");
		GetComponent<Rigidbody>().isKinematic = true;
		frezowanie = true;
		RocketSpeedV = 0;
		StartCoroutine(KurtOdr());
	}
		
	public virtual void Odradzanie2(){
		KontLudekObg.SendMessage("Odradzanie");
		GetComponent<Rigidbody>().isKinematic = true;
		frezowanie = true;
		RocketSpeedV = 0;
		StartCoroutine(KurtOdr2());
	}

	public virtual IEnumerator KurtOdr2(){
		yield return new WaitForSeconds(0.2f);
		yield return new WaitForSeconds(0.2f);
		frezowanie = false;
		GetComponent<Rigidbody>().isKinematic = false;
		ASource4.GetComponent<AudioSource>().clip = SpamAudio;
		ASource4.GetComponent<AudioSource>().pitch = 1;
		ASource4.GetComponent<AudioSource>().Play();

	}

	public virtual IEnumerator KurtOdr(){
		yield return new WaitForSeconds(0.2f);
		Object.Instantiate(BombPromi, trans.position, trans.rotation);
		Object.Instantiate(PartProm, trans.position, trans.rotation);
		yield return new WaitForSeconds(0.2f);
		frezowanie = false;
		GetComponent<Rigidbody>().isKinematic = false;
		ASource4.GetComponent<AudioSource>().clip = SpamAudio;
		ASource4.GetComponent<AudioSource>().pitch = 1;
		ASource4.GetComponent<AudioSource>().Play();
	}

	/// <summary>
	/// The third call marks slot 14 and saves the array.
	/// </summary>
	public virtual void Mision14(){
		Org.instance.Mision14 += 1;
		if(Org.instance.Mision14 >= 3){
			Achiv.instance.MisjeDoOsiag [14] = true;
			Save.SaveBoolArray ("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);
		}
	}


	/// <summary>
	/// Rocket ride started from Start. It sets up the kinematic trigger body and boost flags, shows
	/// RakCzopObj and arms for 0.6 s, then tweens RocketSpeedV from 0 to -3 over 0.5 s and -3 to -4
	/// over 10 s before CzopRakietaOut.
	/// </summary>
	public virtual IEnumerator CzopRakietaIn(){
		yield return new WaitForSeconds(0.1f);
		if(OrgSkrypt.tut4Byl == 0){
			OrgSkrypt.tut4Byl += 1;
			Save.SaveInt("tut4Byl",OrgSkrypt.tut4Byl);
			OrgObj.SendMessage("OdpTut4");
		}
		ASource3.GetComponent<AudioSource>().clip = MetalRakieta;
		ASource3.GetComponent<AudioSource>().pitch = 1;
		ASource3.GetComponent<AudioSource>().Play();
		RakietaGotowa = false;
		GetComponent<Collider>().isTrigger = true;
		GetComponent<Rigidbody>().isKinematic = true;
		Org.Dopalacz = true;
		RakHolderObjTrans.locRotEulZ(0);
		RakietaObjTrans.locRotEulZ(90);
		RocketSpeedV =0;
		BedzieBoom = true;
		cam.dampHigh = 3;
		dopBlokada = true;
		WrakiecieJest = true;
		dopalacz = true;
		RakHolderObj.SetActive(true);
		RakietaObj.SetActive(false);
		RakCzopObj.SetActive(true);
		RakCzopObj.GetComponent<Animation>().Play();

		yield return new WaitForSeconds(0.6f);

		RakietaGotowa = true;
		KontLudekObg.SetActive (false);
		// The clip is loaded on each ride and unloaded in the exit method.
		RakeitaLopDlugi = (AudioClip)Resources.Load("Rakieta10s",typeof(AudioClip));
		GetComponent<AudioSource>().clip = RakeitaLopDlugi;
		GetComponent<AudioSource>().pitch = 1;
		GetComponent<AudioSource>().volume = 1;
		GetComponent<AudioSource>().Play();
		// iTween calls value1 with each tweened value and calls the oncomplete method by name, so
		// renaming a stage method breaks the chain.
		iTween.ValueTo(gameObject, iTween.Hash("from", 0, "to", -3, "time", 0.5f, "onupdate", "value1", "oncomplete", "DalejCzop1"));
	}
	public virtual void DalejCzop1(){
		iTween.ValueTo(gameObject, iTween.Hash("from", -3, "to", -4, "time", 10, "onupdate", "value1", "oncomplete", "DalejCzop2"));
		KamHolder.SendMessage("Shake3");
	}
	public virtual void DalejCzop2(){
		CzopRakietaOut();

	}
	/// <summary>
	/// Stops this object's tweens, restores the collider and physics, clears the boost flags, then
	/// detonates, spawns bombaMega and particles, shakes the camera and unloads the clip.
	/// </summary>
	public virtual void CzopRakietaOut(){
		iTween.Stop(gameObject);
		GetComponent<Collider>().isTrigger = false;
		GetComponent<Rigidbody>().isKinematic = false;
		RakietaGotowa = false;
		dopalacz = false;
		dopBlokada = false;
		cam.dampHigh = 1;
		Org.Dopalacz = false;
		WrakiecieJest = false;
		RakHolderObj.SetActive(false);
		RakCzopObj.SetActive(false);


		KontLudekObg.SetActive (true);
		GetComponent<AudioSource>().clip = WalkAudio;
		DetonacjaRozp();
		iTween.MoveTo(KamHolder0, iTween.Hash("y", 0, "islocal", true, "easetype", "easeInOutCubic"));
		Object.Instantiate(bombaMega, trans.position, trans.rotation);
		Object.Instantiate(partikleRak, RakHolderObjTrans.position, RakHolderObjTrans.rotation);
		KamHolder.SendMessage("Shake1");
		Resources.UnloadAsset(RakeitaLopDlugi);
	}

	/// <summary>
	/// After 1 s of arming, RocketSpeedV goes 0→8 in 0.3 s, 8→-6 in 0.7 s, -6→-4 over 3 s, -4→-4.5
	/// over 5 s and -4.5→-5.5 over 2 s, then RakietaOut runs: about 12 s in all.
	/// </summary>
	public virtual IEnumerator RakietaIn(){
		if(OrgSkrypt.tut4Byl == 0){
			OrgSkrypt.tut4Byl += 1;
			Save.SaveInt("tut4Byl",OrgSkrypt.tut4Byl);
			OrgObj.SendMessage("OdpTut4");
		}
		bool Mison14Zrobiona = false;
		for(int i = 0;i<=Achiv.instance.WylosowaneMis.Length-1;i++){
			if(Achiv.instance.WylosowaneMis[i] == 14 && !Achiv.instance.MisjeDoOsiag[14] && !Mison14Zrobiona){
				Mision14();
				Mison14Zrobiona = true;
			}
		}
		ASource4.GetComponent<AudioSource>().clip = MetalRakieta;
		ASource4.GetComponent<AudioSource>().pitch = 1;
		ASource4.GetComponent<AudioSource>().Play();
		RakietaGotowa = false;

		// MonKolSiz stays at 1 for the ride, and RakietaOut sets it back to 0.3.
		if(OrgSkrypt.mamRakieteFioletowa == true){
			Org.MonKolSiz = 1;
		}

		GetComponent<Rigidbody>().isKinematic = true;
		GetComponent<Collider>().isTrigger = true;
		Org.Dopalacz = true;
		RakHolderObjTrans.locRotEulZ(180);
		RakietaObjTrans.locRotEulZ(90);
		RocketSpeedV =0;
		BedzieBoom = true;
		cam.dampHigh = 3;
		dopBlokada = true;
		WrakiecieJest = true;
		dopalacz = true;
		RakHolderObj.SetActive(true);
		RakCzopObj.SetActive(false);
		RakietaObj.SetActive(true);
		RakietaObj.GetComponent<Animation>().Play();

		yield return new WaitForSeconds(1);

		RakietaGotowa = true;
		KontLudekObg.SetActive (false);
		RocketSpeedV = 6;
		RakeitaLopDlugi = (AudioClip)Resources.Load("Rakieta10s",typeof(AudioClip));
		GetComponent<AudioSource>().clip = RakeitaLopDlugi;
		GetComponent<AudioSource>().pitch = 1;
		GetComponent<AudioSource>().volume = 1;
		GetComponent<AudioSource>().Play();
		iTween.ValueTo(gameObject, iTween.Hash("from", 0, "to", 8, "time", 0.3f, "onupdate", "value1", "oncomplete", "Dalej1"));
		iTween.MoveTo(KamHolder0, iTween.Hash("y", 2, "islocal", true, "easetype", "easeInOutCubic"));
	}


	public virtual void value1(float x){
		RocketSpeedV = x;
	}

	public virtual void Dalej1(){
		iTween.ValueTo(gameObject, iTween.Hash("from", 8, "to", -6, "time", 0.7f, "onupdate", "value1", "oncomplete", "Dalej2"));

		cam.dampHigh = 2;
	}
	/// <summary>
	/// Sets DomkiZestaw to 2, lowers the camera holder and widens odlGPow to 5.5 until RakietaOut
	/// sets it back to 5.
	/// </summary>
	public virtual void Dalej2(){
		Org.DomkiZestaw = 2;
		iTween.ValueTo(gameObject, iTween.Hash("from", -6, "to", -4, "time", 3, "onupdate", "value1", "oncomplete", "Dalej3"));
		iTween.Stop(KamHolder0);
		iTween.MoveTo(KamHolder0, iTween.Hash("y", -2, "islocal", true, "easetype", "easeInOutCubic"));
		OrgSkrypt.odlGPow = 5.5f;

	}
	/// <summary>
	/// DomkiZestaw becomes 3 three seconds into this stage.
	/// </summary>
	public virtual IEnumerator Dalej3(){
		iTween.ValueTo(gameObject, iTween.Hash("from", -4, "to", -4.5f, "time", 5, "onupdate", "value1", "oncomplete", "Dalej4"));
		yield return new WaitForSeconds(3);
		Org.DomkiZestaw = 3;
	}
	/// <summary>
	/// Switches to the shorter RakietaLoop clip for the last stage.
	/// </summary>
	public virtual void Dalej4(){
		iTween.ValueTo(gameObject, iTween.Hash("from", -4.5f, "to", -5.5f, "time", 2, "onupdate", "value1", "oncomplete", "Dalej5"));
		GetComponent<AudioSource>().clip = RakietaLoop;
		GetComponent<AudioSource>().pitch = 1;
		GetComponent<AudioSource>().volume = 1;
		GetComponent<AudioSource>().Play();
	}
	public virtual void Dalej5(){
		RakietaOut();
	}
	/// <summary>
	/// Same exit as CzopRakietaOut, plus the purple-rocket MonKolSiz reset, the odlGPow reset and
	/// the CzastkiRakiet spawn.
	/// </summary>
	public virtual void RakietaOut(){
		if (OrgSkrypt.mamRakieteFioletowa == true){
			Org.MonKolSiz = 0.3f;
		}

		iTween.Stop(gameObject);
		OrgSkrypt.odlGPow = 5;
		GetComponent<Collider>().isTrigger = false;
		GetComponent<Rigidbody>().isKinematic = false;
		RakietaGotowa = false;
		dopalacz = false;
		dopBlokada = false;
		cam.dampHigh = 1;
		Org.Dopalacz = false;
		WrakiecieJest = false;
		RakHolderObj.SetActive(false);

		KontLudekObg.SetActive (true);
		GetComponent<AudioSource>().clip = WalkAudio;
		DetonacjaRozp();
		iTween.MoveTo(KamHolder0, iTween.Hash("y", 0, "islocal", true, "easetype", "easeInOutCubic"));
		Object.Instantiate(bombaMega, trans.position, trans.rotation);
		Object.Instantiate(partikleRak, RakHolderObjTrans.position, RakHolderObjTrans.rotation);
		Object.Instantiate(CzastkiRakiet, RakHolderObjTrans.position, RakHolderObjTrans.rotation);
		KamHolder.SendMessage("Shake1");
		Resources.UnloadAsset(RakeitaLopDlugi);
	}




	/// <summary>
	/// Starts RakietaIn unless a rocket ride is already running, and clears rakietaS.Rakieta2; RF
	/// does the same but sets it.
	/// </summary>
	public virtual void R(){
		if(WrakiecieJest == false){
			StartCoroutine(RakietaIn());
			rakietaS.Rakieta2 = false;
		}
	}

	public virtual void RF(){
		if(WrakiecieJest == false){
			StartCoroutine(RakietaIn());
			rakietaS.Rakieta2 = true;
		}
	}


	/// <summary>
	/// Ignored while a magnet is held. MagnezIn holds it for 16 s and then calls MagnezOut.
	/// </summary>
	public virtual void Mg(){
		if(mamMagnez == false){
			StartCoroutine(MagnezIn());
		}
	}

	public virtual IEnumerator MagnezIn(){
		Org.MamMagnez = true;
		mamMagnez = true;
		magnezoSpr.SetActive(true);
		ASource3.GetComponent<AudioSource>().clip = MagnPickUp;
		ASource3.GetComponent<AudioSource>().pitch = 1;
		ASource3.GetComponent<AudioSource>().volume = 1;
		ASource3.GetComponent<AudioSource>().Play();

		GameObject part1 = Instantiate(PartMaknIn, trans.position, trans.rotation) as GameObject;
		part1.transform.parent = gameObject.transform;

		yield return new WaitForSeconds(16);
		MagnezOut();
	}

	public virtual void MagnezOut(){
		Org.MamMagnez = false;
		mamMagnez = false;
		magnezoSpr.SetActive(false);
		ASource4.GetComponent<AudioSource>().clip = MagnPickOut;
		ASource4.GetComponent<AudioSource>().pitch = 1;
		ASource4.GetComponent<AudioSource>().volume = 1;
		ASource4.GetComponent<AudioSource>().Play();

		GameObject part1 = Instantiate(PartMaknOut, trans.position, trans.rotation) as GameObject;
		part1.transform.parent = gameObject.transform;
	}


	/// <summary>
	/// Layer 11 starts a boost and sends WWannie, except during a rocket ride. Layer 30 sends
	/// ZabijMnie to the other object only while grounded.
	/// </summary>
	public virtual void OnTriggerEnter(Collider other){
		if(other.gameObject.layer == 11 && WrakiecieJest == false){
			dopalacz = true;
			other.gameObject.SendMessage("WWannie", gameObject);
		}else if(other.gameObject.layer == 30 && mOnGround == true){
			other.gameObject.SendMessage("ZabijMnie");
		}


	}

	/// <summary>
	/// Plays the next swim clip in the 1, 2, 0 cycle, stores x in newWektor and restarts the swim
	/// animation with Nurek_Plywa1 queued after it.
	/// </summary>
	public virtual void Plyn(float x){
		if(idPlyw <= 1){
			idPlyw += 1;
		}else{
			idPlyw = 0;
		}
		Org.Asource1.GetComponent<AudioSource>().clip = AudioPlywak[idPlyw];
		Org.Asource1.GetComponent<AudioSource>().Play();
		newWektor = x;
		if(NurekKont2 != null){
			NurekKont2.LocRotZ(0);
		}
		Nura = true;
		NurekAnim.Play("Nurek_Plywa2");
		NurekAnim.Rewind("Nurek_Plywa2");
		NurekAnim.PlayQueued("Nurek_Plywa1");
	}
	/// <summary>
	/// Clears JestemWWodzie, which ends the WWodzie loop, and restores the normal visuals, zero
	/// vertical speed and gravity 2.
	/// </summary>
	public virtual void WylPlywaka(){
		JestemWWodzie = false;
		KontLudekObg.SetActive(true);
		Nurek.SetActive(false);
		GetComponent<Rigidbody>().RigVelY(0);
		gravityMultiplier = 2;
		this.zgniatacz.SetActive(true);
	}

	/// <summary>
	/// Disables this component, which stops Update and FixedUpdate but not this coroutine. Below
	/// the surface it adds upward acceleration of depth times 8: 0.5 under gives 4. After the first
	/// rise above the surface, velocity loses 1% every frame. While paused, velocity is zeroed.
	/// </summary>
	public virtual IEnumerator WWodzie(){
		bool wWodzie = false;
		JestemWWodzie = true;
		gameObject.GetComponent<You>().enabled = false;
		GetComponent<Rigidbody>().useGravity = true;
		PozWody = trans.position.y;

		float sila = 8;
		while(JestemWWodzie == true){
			Org.PozYou = trans.position;
			float odl = PozWody - trans.position.y;
			if(trans.position.y < PozWody && Org.Pauza == false){
				GetComponent<Rigidbody>().AddForce(new Vector3(0,odl * sila,0), ForceMode.Acceleration);

			}
			if(Org.Pauza == true){
				GetComponent<Rigidbody>().velocity = Vector3.zero;
			}
			if(odl < 0 || wWodzie == true){
				wWodzie = true;
				GetComponent<Rigidbody>().velocity = GetComponent<Rigidbody>().velocity * 0.99f;
			}
			yield return null;
		}
	}

}
