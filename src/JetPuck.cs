/*
 * Drives a jetpack phase of the player. On start it replaces the current player object, takes over
 * touch input and the camera, and shows a fuel bar. Each frame it moves sideways at a fixed speed,
 * turns at the screen edges or at walls found by raycasts, and checks for ground. While a touch is
 * held (DotykTrue), the Strzelaj coroutine fires pooled projectiles and burns fuel while
 * ApplyGravity lifts the body, and releasing (DotykFalse) stops both. When fuel runs low or a "Wo"
 * trigger is entered, SpamujYou spawns the normal player at the current position and destroys this
 * object.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class JetPuck : MonoBehaviour {

	public bool wlaczony = false;
	public Transform trans;
	public bool prawo;
	public bool lewo;
	private float mCharacterHeight;
	private float mCharacterWidth;
	public float speed=2;
	private bool stopa2Kol;
	private bool stopa1Kol;
	public bool mOnGround;
	private Vector3 getBottomCenter;
	public LayerMask maska;
	public float gravityMultiplier=1;
	public bool dotyk=false;
	public bool zasieg;
	
	public GameObject PocsikPref; 
	/// <summary>
	/// Pool of five projectiles: the first five shots instantiate into slots 0 to 4, and later
	/// shots reuse those slots in turn.
	/// </summary>
	public GameObject[] PociskiObj= new GameObject[5];
	public PociskJuetPuck[] PociskiSkr= new PociskJuetPuck[5];
	public int PociskId;
	public float Czesttli=0.1f;
	private bool laduje;
	public bool naladowany;
	public bool blokada;
	public Transform KontPlayTr;
	public GameObject KontPlayer;
	public Transform Lufa;
	public static JetPuck instance;

	public float distanceS;
	public float spwolninie=0.99f;
	public float sila= 10;
	public ParticleSystem Dym;
	public GameObject ogien;
	public AudioClip audioGas;

	public Vector2 pozPalca;
	public Vector2 Oldpalec;
	public GameObject para;
	public GameObject PrelObj;
	public Transform Panel;
	public GameObject PrelObjWczyt;
	public UISlider PrelPasek;
	/// <summary>
	/// Fuel level shown on PrelPasek; Start sets it to 0.5, or to 1 with the extra upgrade.
	/// </summary>
	public float Fuel=0.5f;
	public AudioClip ChlipAudio;

	public virtual void  Start () {
		instance = (JetPuck) this.GetComponent(typeof(JetPuck));
		trans= this.transform;

		// The existing player object is destroyed because this component stands in for it until
		// SpamujYou spawns a new one.
		Destroy(Org.instance.PlayerWgrze);

		// EasyTouch gestures are now sent to this object, which is how On_Swipe and On_TouchUp get
		// called.
		Org.instance.EasyTouchSkr.receiverObject = gameObject;
		Org.instance.KamSkr.targetTrans = trans;

		Hashtable argskam= new Hashtable();
		argskam.Add("y", 2);
		argskam.Add("islocal", true);
		argskam.Add("time", 5);
		argskam.Add("easetype", "easeInOutQuad");
		iTween.MoveTo( Org.instance.kam00, argskam );

		StartCoroutine(Petla());
		RecalcBounds();
		prawo=true;
		ObrocWprawo();
		Dym.GetComponent<ParticleSystem>().enableEmission = false;
		ogien.SetActive(false);

		audioGas =  (AudioClip)Resources.Load("gass",typeof(AudioClip));
		para = (GameObject) Resources.Load("JetPuck/Para", typeof(GameObject));
		GetComponent<AudioSource>().clip = audioGas;
		GetComponent<AudioSource>().loop = true;
		PrelObj = (GameObject) Resources.Load("JetPuck/ProgressJet",typeof(GameObject));
		Panel= GameObject.Find("PanelSrodekG").transform;

		// The fuel bar is created under the panel, then tweened down to local y -84 over one
		// second.
		PrelObjWczyt = (GameObject) Instantiate(PrelObj, Panel.position, Panel.rotation);
		Org.instance.prelJetPuck = PrelObjWczyt;
		Org.instance.JetPuckObj = gameObject;
		PrelObjWczyt.transform.parent = Panel;
		PrelObjWczyt.transform.localScale = new Vector3(1,1,1);
		PrelObjWczyt.transform.localPosition = new Vector3(-78,0 ,0);
		argskam= new Hashtable();
		argskam.Add("y", -84);
		argskam.Add("islocal", true);
		argskam.Add("time", 1);
		argskam.Add("easetype", "easeInOutQuad");
		iTween.MoveTo( PrelObjWczyt, argskam );
		PrelPasek= PrelObjWczyt.GetComponent<UISlider>();
		Org.SoundPokol(ChlipAudio);

		// With the extra upgrade the tank starts full and the upgrade is marked as used.
		if(!Org.instance.ExtraJetPuck)
		{
			Fuel=0.5f;
		}else{
			Fuel=1;
			Org.instance.JetBulUzyty=true;
		}
	}

	public virtual void  Update () {
		Move();
		UpdateGroundInfo();

		// Keeps x within about -2.2 to 2. Here lewo moves toward +x and prawo toward -x (see
		// Move). Near an edge while still heading out, the direction flips. If already heading
		// back but past the outer limit, the position is snapped inward first: for example, x =
		// 2.05 while prawo gives x = 1.6.
		float PosX= trans.position.x;
		if(PosX> 1.7f)
		{
			if(lewo)
			{
				ObrocWprawo();
			}else{
				if(PosX> 2f)
				{
					trans.PosX(1.6f);
					ObrocWprawo();
				}
			}
		}
		if(PosX<-1.9f)
		{
			if(prawo)
			{
				ObrocWlewo();
			}else{
				if(PosX< -2.2f)
				{
					trans.PosX(-1.8f);
					ObrocWlewo();
				}
			}
		}

	}

	/// <summary>
	/// Publishes the position to Org.PozYou every frame until SpamujYou clears wlaczony.
	/// </summary>
	public virtual IEnumerator  Petla(){
		wlaczony =true;
		while(wlaczony){
			Org.PozYou = trans.position;

			yield return null;
		}
	}

	public virtual void  FixedUpdate () {
		NaBoki();

		GetBottomCenter();
		ApplyGravity();
	}

	/// <summary>
	/// Only the x velocity is set: prawo gives -speed and lewo +speed, so with the default speed of
	/// 2 the body moves 2 units per second.
	/// </summary>
	public virtual void  Move () {
		if(!lewo && prawo)
		{
			GetComponent<Rigidbody>().RigVelX(-speed);
		}
		if(lewo && !prawo)
		{
			GetComponent<Rigidbody>().RigVelX(speed);
		}
	}

	public virtual void  ObrocWprawo () {
		prawo =true;
		lewo=false;
		// Facing is shown by turning KontPlayTr to 180 or 0 degrees about Y.
		KontPlayTr.locRotEulY(180);
	}
	public virtual void  ObrocWlewo () {
		lewo=true;
		prawo=false;
		KontPlayTr.locRotEulY(0);
	}
	public virtual void  NaBoki () {
		RaycastHit hit;
		float checkWidth = mCharacterWidth*0.6f;
		Vector3 Prawo = trans.TransformDirection(new Vector3(checkWidth, 0, 0));
		Vector3 Lewo = trans.TransformDirection(new Vector3(-checkWidth, 0, 0));
		Debug.DrawRay(trans.position, Prawo, Color.green, checkWidth);
		Debug.DrawRay(trans.position, Lewo, Color.blue, checkWidth);
		// A wall within 60% of the collider width on the +x side turns movement toward -x, and a
		// wall on the -x side turns it toward +x; hits on the listed layers are ignored.
		if (Physics.Raycast( trans.position, new Vector3(1, 0, 0), out hit, checkWidth) && hit.collider.gameObject.layer != 14 && hit.collider.gameObject.layer != 10 &&hit.collider.gameObject.layer != 11 &&hit.collider.gameObject.layer != 21 &&hit.collider.gameObject.layer != 16 && hit.collider.gameObject.layer != 30)
		{
			ObrocWprawo();
		}
		if (Physics.Raycast( trans.position, new Vector3(-1, 0, 0), out hit, checkWidth) && hit.collider.gameObject.layer != 14 && hit.collider.gameObject.layer != 10 &&hit.collider.gameObject.layer != 11 &&hit.collider.gameObject.layer != 21 &&hit.collider.gameObject.layer != 16 && hit.collider.gameObject.layer != 30)
		{
			ObrocWlewo();
		}
	}

	public virtual void  UpdateGroundInfo () {
		RaycastHit hit;
		RaycastHit groundhit;
		// Without a touch, two 0.1-long rays start 20% of the height above the bottom center,
		// offset 10% of the width to each side, and either one hitting maska means grounded. With
		// a touch, one 1.4-long ray stores the height above ground in distanceS and sets zasieg.
		if(!dotyk)
		{
			float checkHeight = 0.04f;
			float offsetY = mCharacterHeight*0.2f;
			float checkWidth = mCharacterWidth*0.1f;
			Vector3 LewaElise = getBottomCenter + Vector3.right*checkWidth + Vector3.up*offsetY;
			Vector3 PrawaElisa = getBottomCenter + Vector3.left*checkWidth + Vector3.up*offsetY;
			Vector3 kieruneksSzerokosc = Vector3.down;
			Debug.DrawRay(LewaElise, new Vector3(0, -0.1f, 0), Color.green, 0.01f);
			Debug.DrawRay(PrawaElisa, new Vector3(0, -0.1f, 0), Color.blue, offsetY);
			if (Physics.Raycast(LewaElise, kieruneksSzerokosc, 0.1f, maska))
			{
				stopa1Kol=true;
			}else{
				stopa1Kol=false;
			}
			if (Physics.Raycast(PrawaElisa, kieruneksSzerokosc, 0.1f, maska))
			{
				stopa2Kol=true;
			}else{
				stopa2Kol=false;
			}
			if(stopa1Kol||stopa2Kol)
			{
				mOnGround = true;
				KontPlayer.GetComponent<Animation>().CrossFade("JetRun", 0.1f);
			}else{
				mOnGround = false;
			}
		}else{
			Vector3 MiddleEye = getBottomCenter;
			Debug.DrawRay(MiddleEye, new Vector3(0, -1, 0), Color.green, 0.01f);
			if (Physics.Raycast(MiddleEye, Vector3.down, out groundhit, 1.4f, maska))
			{
				distanceS=groundhit.distance;
				zasieg=true;
			}else{
				zasieg=false;
			}
		}
	}
	
	
	public virtual void  GetBottomCenter () {
		// The bottom center is a fixed 0.13 below the transform. FixedUpdate refreshes it, and
		// Update's ground check reads it.
		getBottomCenter = new Vector3(trans.position.x, trans.position.y - 0.13f, trans.position.z);
	}
	
	public virtual void  RecalcBounds () {
		// Falls back to 0.24 by 0.24 when the collider reports zero width.
		if(GetComponent<Collider>().bounds.size.x> 0)
			{
			mCharacterHeight = GetComponent<Collider>().bounds.size.y;
			mCharacterWidth = GetComponent<Collider>().bounds.size.x;
		}else{
			mCharacterHeight = 0.24f;
			mCharacterWidth= 0.24f;
		}
	}
	
	public virtual void  ApplyGravity () {		
		// Without a touch the body falls under gravity scaled by gravityMultiplier; once grounded,
		// its vertical speed is zeroed.
		if (!mOnGround && !dotyk) {
			GetComponent<Rigidbody>().AddForce(Physics.gravity*gravityMultiplier, ForceMode.Acceleration);
		}else if(mOnGround && !GetComponent<Rigidbody>().isKinematic) {
			GetComponent<Rigidbody>().RigVelY(0);
		}
		// While touching below podlogaY + 1.2, the vertical speed is damped by spwolninie and
		// pushed up by sila. Above that height it is damped by 0.95 under a fifth of gravity, so
		// the body hovers near the threshold.
		if(dotyk && Org.instance.podlogaY+1.2f> trans.position.y)
		{
			mOnGround = false;
			GetComponent<Rigidbody>().RigVelY(GetComponent<Rigidbody>().velocity.y* spwolninie);
			GetComponent<Rigidbody>().AddForce(new Vector3(0,sila,0), ForceMode.Acceleration);
			
		}else if(dotyk && Org.instance.podlogaY+1.2f< trans.position.y )
		{
			GetComponent<Rigidbody>().RigVelY(GetComponent<Rigidbody>().velocity.y*0.95f);
			GetComponent<Rigidbody>().AddForce(Physics.gravity *(gravityMultiplier*0.2f), ForceMode.Acceleration);
			
		}else if(dotyk && !zasieg)
		{
			GetComponent<Rigidbody>().AddForce(Physics.gravity *(gravityMultiplier*0.5f), ForceMode.Acceleration);
		}
	}

	public virtual IEnumerator  Strzelaj() {
		KontPlayer.GetComponent<Animation>().CrossFade("wGore", 0.1f);
		KontPlayer.GetComponent<Animation>().CrossFadeQueued("Leci", 0.3f);
		while(dotyk)
		{
			// Once all five are spawned, naladowany switches to reuse: PociskId goes from 5 to 0,
			// then 1 to 4, then back to 0. Each reused projectile is moved to the barrel and
			// Odliczaj is called on it.
			if(PociskId < PociskiObj.Length && !naladowany)
			{
				PociskiObj[PociskId] = (GameObject) Instantiate(PocsikPref, Lufa.position, Lufa.rotation);
				PociskiSkr[PociskId] = (PociskJuetPuck) PociskiObj[PociskId].GetComponent(typeof(PociskJuetPuck));
				++PociskId;
				if(PociskId==5)
				{
					naladowany=true;
				}
			}else if(naladowany)
			{
				if(PociskId< 4)
				{
					++PociskId;
				}else{
					PociskId=0;
				}
				PociskiObj[PociskId].SetActive(true);
				PociskiObj[PociskId].transform.position= Lufa.position;
				PociskiObj[PociskId].transform.rotation= Lufa.rotation;
				PociskiSkr[PociskId].Odliczaj();
			}
			// Fuel drops 0.005 each Czesttli (0.1 s). From 0.5 the bar reaches 0.15 after about 70
			// ticks, roughly 7 seconds of holding; from 1 it takes about 170 ticks.
			Fuel -= 0.005f;
			if(Fuel>0.15f)
			{
				PrelPasek.sliderValue= Fuel;
			}else{
				SpamujYou();
			}
			yield return new WaitForSeconds(Czesttli);
		}
	}
	public virtual void On_Swipe(Gesture gesture)
	{
		DotykTrue();

		// A swipe changes direction only while vertical speed is within ±0.1; a left swipe calls
		// ObrocWprawo, which moves toward -x.
		if(GetComponent<Rigidbody>().velocity.y< 0.1f)
		{
			if(GetComponent<Rigidbody>().velocity.y > -0.1f)
			{
				if(gesture.swipe == EasyTouch.SwipeType.Left)
				{
					StartCoroutine(Opoznienie());
					ObrocWprawo();
					
				}else if(gesture.swipe == EasyTouch.SwipeType.Right)
				{
					StartCoroutine(Opoznienie());
					ObrocWlewo();
					
				}
			}
		}

		pozPalca = gesture.position;

		// blokada holds for 0.4 s after each accepted swipe, and Oldpalec is not refreshed during
		// that time.
		if(!blokada)
		{
			Oldpalec = gesture.position;
			StartCoroutine(Opoznienie());
		}
	}
	public virtual void  On_TouchUp (Gesture gesture) 
	{
		DotykFalse();
	}
	public virtual void On_SwipeEnd(Gesture gesture)
	{
		
	}

	public virtual void DotykFalse()
	{
		dotyk= false;
		// ogien being active marks Strzelaj as running, so repeated swipes start it only once.
		// Starting it by name is what lets StopCoroutine("Strzelaj") end it.
		if(ogien.activeSelf)
		{
			StopCoroutine("Strzelaj");
			Dym.GetComponent<ParticleSystem>().enableEmission = false;
			ogien.SetActive(false);
			GetComponent<AudioSource>().Stop();
		}
	}
	public virtual void DotykTrue()
	{
		dotyk= true;
		if(!ogien.activeSelf)
		{
			StartCoroutine("Strzelaj");
			Dym.GetComponent<ParticleSystem>().enableEmission = true;
			ogien.SetActive(true);
			GetComponent<AudioSource>().Play();
		}
	}
	public virtual IEnumerator Opoznienie()
	{
		blokada=true;
		yield return new WaitForSeconds(0.4f);
		blokada=false;
	}

	public virtual void SpamujYou()
	{
		// Clearing wlaczony first ends Petla and makes OnTriggerEnter ignore further hits.
		wlaczony =false;
		Instantiate(para,new Vector3(trans.position.x, trans.position.y, -0.5f), trans.rotation);
		// The normal player appears at this x and y on z 0. Org, the touch handler, the camera and
		// the EasyTouch receiver are pointed back at it before this object is destroyed.
		GameObject YouObj = (GameObject) Instantiate(Org.instance.Player,new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
		Org.instance.PlayerWgrze= YouObj;
		Org.instance.PlayerInG = YouObj.transform;
		Org.instance.touch.Player = (You) YouObj.GetComponent(typeof(You));
		Org.instance.KamSkr.targetTrans =YouObj.transform;
		YouObj.SendMessage("Odradzanie2");
		Org.instance.TouchObj.SetActive(true);
		Org.instance.EasyTouchSkr.receiverObject = Org.instance.TouchObj;
		Destroy(PrelObjWczyt);
		Destroy(gameObject);
		Resources.UnloadAsset(Org.instance.ObslMenuS.MaterialJetPuckInt.mainTexture);

	}
	
	public virtual void OnTriggerEnter(Collider other) {
		if(other.gameObject.tag == "Wo" && wlaczony )
		{
			SpamujYou();
		}
	}

}
