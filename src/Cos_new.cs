/*
 * Uses the same damage-and-break model as Cos, but reads shared objects from Org.instance and
 * tunes durability by object name one second after Start. It also counts soft hits at or below
 * WytrzymImpetu, records mission progress on breaking and destroys the object instead of
 * deactivating it. Velocity sampling runs only on screen: OnBecameVisible starts the SprVeloc
 * loop, and OnBecameInvisible ends it and zeroes NewVelocity. Hits feed PrzeliImpact and
 * LiczbaKolLiczbaWytrz, which calls Dostalem once the count passes liczbaKolWytrzym.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Cos_new : MonoBehaviour {
	public Transform trans;
	public bool widzialny;
	public Vector3 oldVelocity;
	public Vector3 NewVelocity;
	public Rigidbody myRig;
	public float imapktSila;
	public float SilaWytrzymImpaktu;
	private float silaRozbicia;
	public float liczbaKolizji;
	public float liczbaKolWytrzym;
	public float liczbaKolWPocz;
	public tk2dSprite tk;
	public GameObject b;
	public float iloscMonet;
	public bool opoznienie;
	public bool ifTv;
	public bool ifGaz;
	public bool ifLodowka;
	public bool ifPralka;
	public bool ifTvKill;
	public GameObject PartTvKill;
	public GameObject bombA;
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
	public Transform myParent;
	public wLocieKill WlocieSkr;
	public int skrId;
	public bool petlaRozp;
	public bool NieRozwPodlogi;
	public int ilosRozwImpetu;
	public int ImpetWytrzm;
	private int WytrzymImpetu;
	private bool szafa;
	private bool zabEnemy;
	/// <summary>
	/// WytrzymImpetu starts at -100, so until Start copies ImpetWytrzm into it, a soft hit needs an
	/// impact of -100 or less.
	/// </summary>
	public Cos_new(){
		silaRozbicia = 2;
		iloscMonet = 1;
		liczbaKolWytrzym = 3;
		tvZapalnik = 1.0f;
		ilosRozwImpetu = 3;
		ImpetWytrzm = -2;
		WytrzymImpetu = -100;
	}
	/// <summary>
	/// tk and myColor are not fetched here, so both must be assigned in the Inspector before
	/// collisions or Reset use them.
	/// </summary>
	public virtual void Awake(){
		trans = gameObject.transform;
		pozStart = transform.localPosition;
		rotStart = transform.rotation;
		this.b.SetActive(false);
		liczbaKolWPocz = liczbaKolWytrzym;
		myRig = gameObject.GetComponent<Rigidbody>();
	}
	/// <summary>
	/// After a one-second wait, objects with one of the listed exact names get their own
	/// ImpetWytrzm and liczbaKolWytrzym, and other names keep their existing values.
	/// </summary>
	public virtual IEnumerator Start(){
		this.b.SetActive(false);
		liczbaKolizji = 0.0f;
		myRig.velocity = Vector3.zero;
		myRig.angularVelocity = Vector3.zero;
		WytrzymImpetu =-100;
		yield return new WaitForSeconds(1);
		if(name == "CC_Stolek"){
			ImpetWytrzm = -4;
			this.liczbaKolWytrzym = 5;
		}
		else if(name == "CC_pralka"){
			ImpetWytrzm = 0;
			liczbaKolWytrzym = 5;
		}
		else if(name == "CC_Stol"){
			ImpetWytrzm = -5;
			this.liczbaKolWytrzym = 3;
		}
		else if(name == "CC_MalaSfka"){
			ImpetWytrzm = -3;
		}
		else if(name == "CC_Sejf"){
			liczbaKolWytrzym = 6;
			ImpetWytrzm = 0;
		}
		else if(name == "CC_gaz"){
			liczbaKolWytrzym = 4;
			this.ImpetWytrzm = 0;
		}
		else if(name == "CC_duzaSzafka"){
			szafa = true;
			liczbaKolWytrzym = 4;
			ImpetWytrzm = -2;
		}
		else if(name == "CC_TV1"){
			liczbaKolWytrzym = 4;
			this.ImpetWytrzm = -1;
		}
		// liczbaKolWPocz was captured in Awake, before these overrides, so Reset restores the
		// pre-override endurance.
		WytrzymImpetu = ImpetWytrzm;
	}

	public virtual void Reset(){
		GetComponent<Rigidbody>().isKinematic = false;
		trans.rotation = rotStart;
		trans.localPosition = pozStart;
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
	public virtual void Update(){
	}

	/// <summary>
	/// Breaks the object once the count exceeds endurance. For a visible TV exactly one hit from
	/// breaking, it then drains tvZapalnik by 0.5 per second each frame while that state lasts; for
	/// example, liczbaKolWytrzym 4 and liczbaKolizji 3 drain it from 1 to 0 in two seconds.
	/// </summary>
	public virtual IEnumerator LiczbaKolLiczbaWytrz(){
		if(liczbaKolizji > liczbaKolWytrzym){
			Dostalem();
			liczbaKolizji = 0.0f;
		}

		if(!petlaRozp){

			while(widzialny && ifTv && liczbaKolizji + 1 == liczbaKolWytrzym){

				this.tvZapalnik -= 0.5f * Time.deltaTime;
				// Setting petlaRozp on the first pass makes later calls skip the loop.
				petlaRozp = true;
				yield return null;
			}
		}
		if(tvZapalnik <= 0){
			tvZapalnik = 1;
		}
	}
	
	/// <summary>
	/// Every 0.5 s while the object is visible, the previous sample moves into NewVelocity, which
	/// is zeroed below speed 0.1. The loop exits at its first wake after OnBecameInvisible clears
	/// widzialny.
	/// </summary>
	public virtual IEnumerator SprVeloc(){
		widzialny = true;
		while(widzialny){
			if(myRig.velocity.magnitude > 0.1f){
				NewVelocity = oldVelocity;
				oldVelocity = myRig.velocity;
			}
			else{
				NewVelocity = Vector3.zero;
			}
			yield return new WaitForSeconds(0.5f);			
		}
	}

	public virtual void PrzeliImpact(Vector3 contactNewVelocity){
		float impact = NewVelocity.x - contactNewVelocity.x;
		impact *= Mathf.Sign(impact);
		float impact2 = NewVelocity.y - contactNewVelocity.y;
		impact2 *= Mathf.Sign(impact2);
		float impactTotal = impact + impact2;
		float RealImpact = impactTotal *1;
		RealImpact *= Mathf.Sign(RealImpact);
		this.imapktSila = RealImpact - this.SilaWytrzymImpaktu;
	}

	public virtual IEnumerator OnCollisionEnter(Collision other){
		if(other.gameObject.layer == 17 && NewVelocity != Vector3.zero || (other.gameObject.layer == 8 && NewVelocity != Vector3.zero || other.gameObject.GetComponent<Rigidbody>() != null && other.gameObject.layer == 19)){
			
			PrzeliImpact(Vector3.zero);
			// A soft hit adds to the count at most ilosRozwImpetu times, 3 by default, and not
			// while b is showing. Example: NewVelocity (1, 1) with SilaWytrzymImpaktu 5 gives -3,
			// which is at or below -2. The count is checked only on the next medium hit or
			// trigger.
			if(imapktSila <= WytrzymImpetu && !b.activeSelf && ilosRozwImpetu > 0){
				ilosRozwImpetu -= 1;
				if(GetComponent<Rigidbody>().useGravity){
					b.SetActive(true);
				}
				liczbaKolizji += 1;
				yield return new WaitForSeconds(0.05f);
				b.SetActive(false);
			}

			if(this.imapktSila > this.silaRozbicia * 2){
				Dostalem();
			}
			else if (this.imapktSila > silaRozbicia / 4){
				this.liczbaKolizji += 1;
				StartCoroutine(LiczbaKolLiczbaWytrz());

				// Darkening by 0.1 per channel stops once red reaches 0.5, so a white sprite
				// darkens about five times at most.
				if(tk.color.r > 0.5f){
					this.tk.color = new Color(this.tk.color.r - 0.1f, this.tk.color.g - 0.1f,this.tk.color.b - 0.1f,1.0f);
				}
			
				
				if(SilaWytrzymImpaktu >= 5 && GetComponent<Rigidbody>().useGravity){
					b.SetActive(true);
					yield return new WaitForSeconds(0.05f);
					b.SetActive(false);
				}
			}

		}
	}

	public virtual void OnTriggerEnter(Collider other){
		// The entering object is deactivated after it lowers endurance by one and darkens this
		// sprite.
		if(other.gameObject.layer == 10){
			this.liczbaKolWytrzym -= 1;
			StartCoroutine(LiczbaKolLiczbaWytrz());

			if(tk.color.r > 0.5f){
				this.tk.color = new Color(this.tk.color.r - 0.1f, this.tk.color.g - 0.1f,this.tk.color.b - 0.1f,1.0f);
			}
			
			
			if(GetComponent<Rigidbody>().useGravity){
				b.SetActive(true);
			}

			if(NieRozwPodlogi){
				b.SetActive(false);
				Org.instance.YouSkr.BedzieBoom = false;
			}
			
			b.SetActive(false);
			other.gameObject.SetActive(false);
		}
		
		if(other.gameObject.layer == 20){
			Dostalem();
		}
		
		// A strong impact breaks both objects. Otherwise a downward speed above 0.1 sends Dostalem
		// to the other object, only once per lifetime, because nothing here clears zabEnemy.
		if(other.gameObject.layer == 16 && NewVelocity != Vector3.zero && ifTvKill == false){
			PrzeliImpact(Vector3.zero);
			StartCoroutine(LiczbaKolLiczbaWytrz());
			
			if(this.imapktSila > silaRozbicia *2 ){
				Dostalem();
				if(other.gameObject != null){
					other.gameObject.SendMessage("Dostalem");
				}
			}
			else if(GetComponent<Rigidbody>().velocity.y < -0.1f && zabEnemy == false){
				other.gameObject.SendMessage("Dostalem");
				print("zabijamEnemyMeblem");
				zabEnemy = true;
			}
		}
	}

	/// <summary>
	/// Mission checks run first, then coins, effects and sound, and Destroy comes last; it takes
	/// effect at the end of the frame, so the line after it still runs.
	/// </summary>
	public virtual void Dostalem(){
		bool mis = false;
		bool mis2 = false;
		bool mis3 = false;

		if(szafa){
			// Scans WylosowaneMis for id 35; mis keeps a duplicate id from counting twice in one
			// break, and a mission already achieved is skipped.
			for(int i = 0; i <= Achiv.instance.WylosowaneMis.Length - 1; i++){
				if(Achiv.instance.WylosowaneMis[i] == 35){
					if(!Achiv.instance.MisjeDoOsiag[35] && !mis){
						Mision35();
						mis = true;
					}
				}
			}
		}

		liczbaKolizji = 0;
		b.SetActive(false);
		
		if(!ifTvKill){
			Org.instance.skrCos[skrId].Rozbity(trans.position);
		}
		else if(ifTvKill){
			Object.Instantiate(PartTvKill,trans.position,trans.rotation);
		}
		
		// As in Cos, the index advances before use and wraps from 4 to 0, so MonKont1 needs five
		// entries.
		if(iloscMonet == 1){
			if(Org.IDMMonKont < 4){
				Org.IDMMonKont += 1;
			}
			else{
				Org.IDMMonKont = 0;
			}
			Org.instance.MonKont1[Org.IDMMonKont].SendMessage("Rozbij",trans.position);
		}
		if(iloscMonet == 3){
			Org.instance.MonKont3[Org.IDMMonKont3].SendMessage("Rozbij",trans.position);
			Org.monKont3F();
		}
		if(iloscMonet == 6){
			Org.SejfPoz = this.transform.position;
			Org.monKontF();

			for(int i = 0; i <= Achiv.instance.WylosowaneMis.Length - 1; i++){
				if(Achiv.instance.WylosowaneMis[i] == 11){
					if(!Achiv.instance.MisjeDoOsiag[11] && !mis2){
						Mision11();
						mis2 = true;
					}
				}
			}
		}
		
		if(ifTv){
			Org.TvKount += 1;
			// TvKount rises before Mision8 reads it, so the break that brings it to 10 meets that
			// threshold.
			Org.instance.Mision22 += 1;

			for(int i = 0; i <= Achiv.instance.WylosowaneMis.Length - 1; i++){
				if(Achiv.instance.WylosowaneMis[i] == 8){
					if(!Achiv.instance.MisjeDoOsiag[8] && !mis3){
						Mision8();
						mis3 = true;
					}
				}
			}

			Org.BombCosObj.SetActive(false);
			Org.BombCosObj.transform.position = trans.position;
			Org.BombCosObj.SetActive(true);
			Org.instance.BombCosObjS.start = true;
			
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
		
		if(audioBreak != null){
			int wars = Random.Range(1,4);
			if(wars == 1){
				Org.Asource1.GetComponent<AudioSource>().clip = audioBreak;
				Org.Asource1.GetComponent<AudioSource>().Play();
			}
			else if(wars == 2){
				Org.Asource2.GetComponent<AudioSource>().clip = audioBreak;
				Org.Asource2.GetComponent<AudioSource>().Play();
			}
			else if(wars == 3){
				Org.Asource3.GetComponent<AudioSource>().clip = audioBreak;
				Org.Asource3.GetComponent<AudioSource>().Play();
			}
		}
		
		if(ifPralka){
			Object.Instantiate(Czastka1,trans.position,trans.rotation);
			Object.Instantiate(Czastka2,trans.position,trans.rotation);
		}


		Destroy(gameObject);
		NewVelocity = Vector3.zero;
	}

	/// <summary>
	/// Each mission marks its slot in MisjeDoOsiag once its counter reaches 10, then saves the
	/// whole array under that key.
	/// </summary>
	public virtual void Mision8(){
		if(Org.TvKount >= 10){
			Achiv.instance.MisjeDoOsiag[8] = true;
			Save.SaveBoolArray("MisjeDoOsiag",Achiv.instance.MisjeDoOsiag);
		}
	}
	public virtual void Mision11(){
		Org.instance.Mision11 += 1;

		if(Org.instance.Mision11 >= 10){
			Achiv.instance.MisjeDoOsiag[11] = true;
			Save.SaveBoolArray("MisjeDoOsiag",Achiv.instance.MisjeDoOsiag);
		}
	}
	public virtual void Mision35(){
		if(Org.instance.WybranySPlayerObj[6]){
			Org.instance.Mision35 += 1;

			if(Org.instance.Mision35 >= 10){
				Achiv.instance.MisjeDoOsiag[35] = true;
				Save.SaveBoolArray("MisjeDoOsiag",Achiv.instance.MisjeDoOsiag);
			}
		}
	}
	public virtual void OnBecameInvisible(){
		widzialny = false;
		NewVelocity = Vector3.zero;
	}

	/// <summary>
	/// The sampling loop starts only when widzialny is false, that is at first appearance or after
	/// OnBecameInvisible.
	/// </summary>
	public virtual void OnBecameVisible(){
		if(!widzialny){
			StartCoroutine(SprVeloc());
		}
	}
}
