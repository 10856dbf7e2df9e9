/*
 * Lets a physics object take damage from hits and break. Every half second SprVeloc samples the
 * rigidbody velocity, and collisions turn the sampled velocity into an impact through
 * PrzeliImpact. A strong hit, or enough counted weaker hits, calls Dostalem. Dostalem releases
 * coins through shared counters on Org, runs the ifTv, ifGaz, ifLodowka and ifPralka effects,
 * plays a sound and deactivates the object. Reset later restores its start pose and state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
[System.Serializable]
public class Cos : MonoBehaviour {
	public Transform trans;
	public bool widzialny;
	public Vector3 oldVelocity;
	public Vector3 NewVelocity;
	public Rigidbody myRig;
	public Cos KolSkryCos;
	public float imapktSila;
	public float SilaWytrzymImpaktu;
	private float silaRozbicia;
	public float liczbaKolizji;
	public float liczbaKolWytrzym;
	public float liczbaKolWPocz;
	public tk2dSprite tk;
	public GameObject b;
	public float iloscMonet;
	public GameObject[] monKont;
	public GameObject[] monKont3;
	public GameObject skr;
	public bool opoznienie;
	public bool ifTv;
	public bool ifGaz;
	public bool ifLodowka;
	public bool ifPralka;
	public bool ifTvKill;
	public GameObject PartTvKill;
	public GameObject bombCos;
	public bombCos bombCosS;
	public GameObject Czastka1;
	public GameObject Czastka2;
	public float tvZapalnik;
	public bool reset;
	public Vector3 pozStart;
	public Quaternion rotStart;
	public bool opz;
	public Color myColor;
	public GameObject boomLod;
	public AudioClip audioBreak;
	public GameObject ASource1;
	public GameObject ASource2;
	public GameObject ASource3;
	public Transform myParent;
	public wLocieKill WlocieSkr;
	public bool petlaRozp;
	/// <summary>
	/// With these defaults a hit above silaRozbicia * 2 = 4 breaks the object outright, and a hit
	/// above silaRozbicia / 4 = 0.5 counts as damage; liczbaKolWytrzym 3 means the fourth counted
	/// hit breaks it.
	/// </summary>
	public Cos(){
		silaRozbicia = 2;
		iloscMonet = 1;
		liczbaKolWytrzym = 3;
		tvZapalnik = 1.0f;
	}
	/// <summary>
	/// Caches the start pose and endurance for Reset; it throws unless b, a tk2dSprite on this
	/// object and a parent transform exist.
	/// </summary>
	public virtual void Awake(){
		trans = gameObject.transform;
		tk = gameObject.GetComponent<tk2dSprite>();
		pozStart = transform.localPosition;
		rotStart = transform.rotation;
		this.b.SetActive(false);
		liczbaKolWPocz = liczbaKolWytrzym;
		this.myColor = this.tk.color;
		this.myParent = gameObject.transform.parent.gameObject.transform;
	}

	public virtual void Start(){
		myRig = gameObject.GetComponent<Rigidbody>();
		this.b.SetActive(false);
		liczbaKolizji = 0.0f;
		myRig.velocity = Vector3.zero;
	}

	public virtual void FixedUpdate(){
	}

	/// <summary>
	/// Restoring liczbaKolWPocz also undoes the endurance cuts made by layer-10 triggers, and the
	/// object is re-parented under the parent found in Awake.
	/// </summary>
	public virtual void Reset(){
		petlaRozp = false;
		GetComponent<Rigidbody>().isKinematic = false;
		trans.rotation = rotStart;
		trans.localPosition = pozStart;
		GetComponent<Rigidbody>().useGravity = true;
		GetComponent<Rigidbody>().velocity = Vector3.zero;
		GetComponent<Rigidbody>().angularVelocity = Vector3.zero;
		liczbaKolizji = 0.0f;
		NewVelocity = Vector3.zero;
		tvZapalnik = 1.0f;
		imapktSila = 0.0f;
		this.tk.color = myColor;
		liczbaKolWytrzym = liczbaKolWPocz;
		opz = false;
		gameObject.transform.parent = myParent;
	}
	/// <summary>
	/// A new SprVeloc starts every frame, but its opz flag makes all except one return at once, so
	/// sampling runs once per 0.5 s.
	/// </summary>
	public virtual void Update(){
		if(gameObject.activeSelf){
			StartCoroutine(SprVeloc());
		}
	}

	public virtual void LiczbaKolLiczbaWytrz(){
		if(liczbaKolizji > liczbaKolWytrzym){
			Dostalem();
			liczbaKolizji = 0.0f;
		}
	}

	/// <summary>
	/// NewVelocity lags one sample behind, taking the reading from 0.5 s earlier. It is zeroed off
	/// screen or below speed 0.1, which blocks the velocity-gated collision branches.
	/// </summary>
	public virtual IEnumerator SprVeloc(){
		if(!opz){
			opz = true;
			if(widzialny){								
				if(this.GetComponent<Rigidbody>().velocity.magnitude > 0.1f){
					NewVelocity = oldVelocity;
					oldVelocity = myRig.velocity;
				}
				else{
					NewVelocity = Vector3.zero;
				}
			}						
			else{
				NewVelocity = Vector3.zero;
			}
			yield return new WaitForSeconds(0.5f);
			opz = false;							
		}
	}

	/// <summary>
	/// Impact is |dx| + |dy| against the argument, ignoring z, minus SilaWytrzymImpaktu. Example:
	/// NewVelocity (3, -4, 0), a zero argument and SilaWytrzymImpaktu 1 give 3 + 4 - 1 = 6.
	/// </summary>
	public virtual void PrzeliImpact(Vector3 contactNewVelocity){
		float impact = NewVelocity.x - contactNewVelocity.x;
		impact *= Mathf.Sign(impact);
		float impact2 = NewVelocity.y - contactNewVelocity.y;
		impact2 *= Mathf.Sign(impact2);
		float impactTotal = impact + impact2;
		float RealImpact = impactTotal *1f;
		RealImpact *= Mathf.Sign(RealImpact);
		this.imapktSila = RealImpact - this.SilaWytrzymImpaktu;
	}

	public virtual IEnumerator OnCollisionEnter(Collision other){
		// && binds tighter than ||, so layers 17 and 8 count only while NewVelocity is nonzero,
		// but any rigidbody on layer 19 qualifies. With NewVelocity zero the impact is just minus
		// SilaWytrzymImpaktu.
		if(other.gameObject.layer == 17 && NewVelocity != Vector3.zero || (other.gameObject.layer == 8 && NewVelocity != Vector3.zero || other.gameObject.GetComponent<Rigidbody>() != null && other.gameObject.layer == 19)){
			
			PrzeliImpact(Vector3.zero);
			// The example impact of 6 exceeds 4 and breaks the object at once; an impact of 2
			// counts one hit instead and darkens each channel by 0.2.
			if(this.imapktSila > silaRozbicia * 2){
				Dostalem();
			}
			else if (this.imapktSila > silaRozbicia / 4){
				this.liczbaKolizji += 1;
				LiczbaKolLiczbaWytrz();
				this.tk.color = new Color(this.tk.color.r - 0.2f, this.tk.color.g - 0.2f,this.tk.color.b - 0.2f,1);
				
				if(this.SilaWytrzymImpaktu >= 5){
					b.SetActive(true);
					yield return new WaitForSeconds(0.05f);
					b.SetActive(false);
				}
			}
		}
		
		// Layer-16 hits check the existing count without adding to it; a strong hit breaks both
		// objects, and a medium one sends Dostalem only to the other.
		if(other.gameObject.layer == 16 && NewVelocity != Vector3.zero && ifTvKill == false){
			PrzeliImpact(Vector3.zero);
			LiczbaKolLiczbaWytrz();
			if(this.imapktSila > silaRozbicia *2 ){
				Dostalem();
				if(other.gameObject != null){
					other.gameObject.SendMessage("Dostalem");
				}
			}
			else if(this.imapktSila > silaRozbicia / 4){
				other.gameObject.SendMessage("Dostalem");
			}
		}
	}

	public virtual void OnTriggerEnter(Collider other){
		// Each entry lowers endurance by one, so later breaks need fewer counted hits; b goes on
		// and off within the same frame.
		if(other.gameObject.layer == 10){
			this.liczbaKolWytrzym -= 1;
			LiczbaKolLiczbaWytrz();
			this.tk.color = new Color(this.tk.color.r - 0.2f, this.tk.color.g - 0.2f,this.tk.color.b - 0.2f,1);
			this.b.SetActive(true);
			this.b.SetActive(false);
		}
		
		if(other.gameObject.layer == 20){
			Dostalem();
		}
	}

	public virtual void Dostalem(){
		liczbaKolizji = 0;
		this.b.SetActive(false);
		
		if(!ifTvKill){
			this.skr.SendMessage("Rozbity",trans.position);
		}
		else if(ifTvKill){
			Object.Instantiate(PartTvKill,trans.position,trans.rotation);
		}

		// Coins come only when iloscMonet is exactly 1, 3 or 6.
		if(this.iloscMonet == 1){
			// The shared index is advanced before use and wraps from 4 to 0, so monKont needs at
			// least five entries.
			if(Org.IDMMonKont < 4){
				Org.IDMMonKont += 1;
			}
			else{
				Org.IDMMonKont = 0;
			}
			this.monKont[Org.IDMMonKont].SendMessage("Rozbij",trans.position);
		}
		if(this.iloscMonet == 3){
			this.monKont3[Org.IDMMonKont3].SendMessage("Rozbij",trans.position);
			Org.monKont3F();
		}
		if(this.iloscMonet == 6){
			Org.SejfPoz = this.transform.position;
			Org.monKontF();
		}

		if(ifTv){
			Org.TvKount += 1;
			// Toggling it off and on re-runs its enable callbacks at the break point even if it
			// was already active.
			bombCos.SetActive(false);
			bombCos.transform.position = trans.position;
			bombCos.SetActive(true);
			bombCosS.start = true;
			Org.Boom3size = 1.5f;
			Org.Boom3Poz = trans.position;
			Org.Boom3();
		}

		if(ifGaz){
			Org.Boom3size = 2.0f;
			Org.Boom3Poz = trans.position;
			Org.Boom3();
		}

		if(ifLodowka){
			Object.Instantiate(boomLod,trans.position,trans.rotation);
		}

		// Deactivating rather than destroying the object leaves it available to Reset; the sound
		// plays on separate sources, so it still runs.
		this.gameObject.SetActive(false);
		NewVelocity = Vector3.zero;

		if(audioBreak != null){
			// The int overload of Random.Range excludes the upper bound, so wars is 1, 2 or 3.
			int wars = Random.Range(1,4);
			if(wars == 1){
				ASource1.GetComponent<AudioSource>().clip = audioBreak;
				ASource1.GetComponent<AudioSource>().Play();
			}
			else if(wars == 2){
				ASource2.GetComponent<AudioSource>().clip = audioBreak;
				ASource2.GetComponent<AudioSource>().Play();
			}
			else if(wars == 3){
				ASource3.GetComponent<AudioSource>().clip = audioBreak;
				ASource3.GetComponent<AudioSource>().Play();
			}
		}

		if(ifPralka){
			Object.Instantiate(Czastka1,trans.position,trans.rotation);
			Object.Instantiate(Czastka2,trans.position,trans.rotation);
		}
	}

	public virtual void OnBecameInvisible(){
		widzialny = false;
	}

	public virtual void OnBecameVisible(){
		widzialny = true;
	}
}
