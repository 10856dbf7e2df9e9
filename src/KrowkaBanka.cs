/*
 * Breakable physics prop that breaks after one strong hit or several weaker ones. While on screen,
 * SprVeloc samples the Rigidbody velocity every half second. The collision and trigger handlers
 * turn that sample into an impact strength with PrzeliImpact. A strong impact breaks the object at
 * once through Dostalem; a weaker one counts a hit and darkens the sprite, and
 * LiczbaKolLiczbaWytrz breaks it once the count passes liczbaKolWytrzym. Dostalem spawns debris,
 * coins, explosions and a sound through shared Org state, chosen by the if* flags and iloscMonet,
 * then destroys the object. Reset restores the pose and counters stored in Awake.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class KrowkaBanka : MonoBehaviour {

    public LozkoUfo LozkoUfoSkr;
    public float SilaWytrzymImpaktu;
    /// <summary>
    /// Base impact threshold: above twice this (4) the object breaks at once, above a quarter (0.5)
    /// one hit is counted.
    /// </summary>
    float silaRozbicia = 2f;
    public float iloscMonet = 1;

    public Transform trans;
    public bool widzialny;
    public Vector3 oldVelocity;
	public Vector3 NewVelocity;
	public Rigidbody myRig;
	public float imapktSila;
	public float liczbaKolizji;
	public float liczbaKolWytrzym = 3;
    public float liczbaKolWPocz;
	public tk2dSprite tk;
	public GameObject b;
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


    public float tvZapalnik = 1f;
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

	public virtual void Awake () {
		trans = gameObject.transform;
        pozStart = transform.localPosition;
        rotStart = transform.rotation;
		b.SetActive (false);

        // The starting durability is kept so Reset can restore it after layer 10 triggers lower
        // liczbaKolWytrzym.
        liczbaKolWPocz = liczbaKolWytrzym;
	}

    public virtual void Start () {
		myRig = gameObject.GetComponent<Rigidbody>();
		b.SetActive (false);
		liczbaKolizji = 0;
        myRig.velocity = Vector3.zero;
        myRig.sleepAngularVelocity = 0;
	}

    public virtual void Reset () {
        GetComponent<Rigidbody>().isKinematic = false;
        trans.rotation = rotStart;
        trans.localPosition = pozStart;
        GetComponent<Rigidbody>().velocity = Vector3.zero;
       GetComponent<Rigidbody>().angularVelocity = Vector3.zero;
        liczbaKolizji = 0;
        NewVelocity = Vector3.zero;
        tvZapalnik = 1;
        imapktSila = 0;

        tk.color = myColor;
        liczbaKolWytrzym = liczbaKolWPocz;
        opz = false;


        gameObject.transform.parent = myParent;
    }

    public virtual void Update () {
	}
	public bool petlaRozp;
	public virtual IEnumerator LiczbaKolLiczbaWytrz () {
		// The count must exceed the durability, so with liczbaKolWytrzym 3 the fourth counted hit
		// triggers Dostalem.
		if (liczbaKolizji > liczbaKolWytrzym) {
			Dostalem(); 
			liczbaKolizji = 0; 
		}

		if (!petlaRozp) {
			// The TV fuse burns only while one more hit would reach the durability, e.g. count 2
			// with durability 3. It drops 0.5 per second, so from 1 it reaches 0 in two seconds.
			// petlaRozp stops later calls from starting a second loop.
			while (widzialny && ifTv && liczbaKolizji + 1 == liczbaKolWytrzym) {
				tvZapalnik = tvZapalnik - 0.5f * Time.deltaTime;
				petlaRozp = true; 
				yield return null;
			}
		}
		if (tvZapalnik <= 0) {
			tvZapalnik = 1;
		}
	}

    public bool NieRozwPodlogi;

	public virtual IEnumerator SprVeloc (){
		widzialny = true;
		while (widzialny) {
			// NewVelocity takes the previous reading while oldVelocity takes the current one, so
			// impacts use a sample half a second to a second old.
			if(GetComponent<Rigidbody>().velocity.magnitude > 0.10f){
				NewVelocity = oldVelocity;
				oldVelocity = myRig.velocity;
			}else{
				// Below 0.1 the object counts as resting, and the zero vector makes the layer 8,
				// 16 and 17 checks ignore contacts.
				NewVelocity = Vector3.zero;
			}
			yield return new WaitForSeconds(0.5f);
		}
	}

    public virtual void PrzeliImpact ( Vector3 contactNewVelocity  )
    {
        // Impact is the sum of the absolute X and Y velocity differences minus SilaWytrzymImpaktu.
        // For example, NewVelocity (3,-4,0) against zero gives 7, and with SilaWytrzymImpaktu 2
        // imapktSila becomes 5, which is enough to break.
        float BMag = NewVelocity.x - contactNewVelocity.x;
        BMag *= Mathf.Sign(BMag);

        float AMag = NewVelocity.y - contactNewVelocity.y;
        AMag *= Mathf.Sign(AMag);

        float impactMag = (BMag + AMag);
        float impactForce = impactMag * 1f;
        impactForce *= Mathf.Sign(impactForce);
        imapktSila = impactForce - SilaWytrzymImpaktu;
    }
    public int petlaA;
    public virtual IEnumerator OnCollisionEnter (Collision other  ) {
        // && binds tighter than ||, so a layer 19 object with a Rigidbody counts even when
        // NewVelocity is zero, while layers 17 and 8 need the object to be moving.
        if (other.gameObject.layer == 17 && NewVelocity != Vector3.zero || (other.gameObject.layer == 8 && NewVelocity != Vector3.zero) || ((other.gameObject.GetComponent<Rigidbody>() != null) && other.gameObject.layer == 19)) {
            PrzeliImpact(Vector3.zero);

            if (imapktSila > (silaRozbicia * 2)) {
                Dostalem();
            }else if (imapktSila > (silaRozbicia / 4)) {
                liczbaKolizji += 1;
                StartCoroutine(LiczbaKolLiczbaWytrz());
                // Each counted hit darkens every colour channel by 0.2 with full alpha; Reset
                // restores myColor.
                tk.color = new Color(tk.color.r - 0.2f, tk.color.g - 0.2f, tk.color.b - 0.2f, 1);
                if (SilaWytrzymImpaktu >= 5) {
                    
                    // Objects with SilaWytrzymImpaktu of 5 or more show b for 0.05 seconds on a
                    // counted hit.
                    b.SetActive(true);
                    yield return new WaitForSeconds(0.05f);
                    b.SetActive(false);
                }
               
            }
        }
    }

	public virtual void OnTriggerEnter ( Collider other  ) {
		if (other.gameObject.layer == 10) {
			// A layer 10 trigger lowers the durability instead of adding a hit, then deactivates
			// the triggering object.
			liczbaKolWytrzym--;
			StartCoroutine(LiczbaKolLiczbaWytrz());
			tk.color = new Color(tk.color.r - 0.2f, tk.color.g - 0.2f, tk.color.b - 0.2f, 1);
			b.SetActive(true);
			if(NieRozwPodlogi){
				b.SetActive(false);
				Org.instance.YouSkr.BedzieBoom = false;
			}
			other.gameObject.SetActive(false);
		}else if(other.gameObject.layer == 20){
            Dostalem();
        }else if(other.gameObject.layer == 16 && NewVelocity != Vector3.zero && !ifTvKill){
            PrzeliImpact(Vector3.zero);
            StartCoroutine(LiczbaKolLiczbaWytrz());
            if (imapktSila > (silaRozbicia * 2)) {
                Dostalem();
                if (other.gameObject != null){
                    other.gameObject.SendMessage ("Dostalem");
                }
            }else if (imapktSila > (silaRozbicia / 4)) {
                other.gameObject.SendMessage ("Dostalem");
                print("zabijamEnemyMeblem");
            }
        }
    }

    public virtual void Dostalem () {
		liczbaKolizji = 0;
		b.SetActive (false);

        if(!ifTvKill){
            Org.instance.skrCos[skrId].Rozbity(trans.position);
        }else if(ifTvKill){
            Instantiate(PartTvKill, trans.position, trans.rotation);
        }

        // IDMMonKont steps through 0 to 4 and wraps from 4 back to 0, so five MonKont1 entries are
        // used in turn.
        if (iloscMonet == 1) {
            if (Org.IDMMonKont < 4) {
                Org.IDMMonKont++;

            }else{
                Org.IDMMonKont = 0;
            }
            Org.instance.MonKont1[Org.IDMMonKont].SendMessage("Rozbij", trans.position);

        } else if (iloscMonet == 3) {
            Org.instance.MonKont3[Org.IDMMonKont3].SendMessage("Rozbij", trans.position);
            Org.monKont3F();
        } else if (iloscMonet == 6) {
            Org.SejfPoz = transform.position;
            Org.monKontF();
        }

    

		if (ifTv) {
			
			Org.TvKount += 1;
			// Turning the shared BombCosObj off and on again re-enables it at this position before
			// start is flagged.
			Org.BombCosObj.SetActive (false);
			Org.BombCosObj.transform.position = trans.position;
			Org.BombCosObj.SetActive (true);
			bombCosS = Org.BombCosObj.GetComponent<bombCos>();
			bombCosS.start = true;
			Org.Boom3size = 1.5f;
			Org.Boom3Poz = trans.position;
			Org.Boom3 ();
		}
        if(ifGaz){
         
            Org.Boom3size = 2f;
            Org.Boom3Poz = trans.position;
            Org.Boom3 ();
        }
        if(ifLodowka){
            Instantiate(boomLod, trans.position, trans.rotation);
        }


        // Destroy takes effect after the current frame, so the sound and particles below still
        // run.
        Destroy(gameObject);

        NewVelocity = Vector3.zero;
        if(audioBreak != null){
            // Random.Range with int bounds excludes the upper one, so wars is 1, 2 or 3 and one of
            // three shared sources plays.
            int wars = Random.Range(1,4);
            if(wars == 1){
                Org.Asource1.GetComponent<AudioSource>().clip = audioBreak;
                Org.Asource1.GetComponent<AudioSource>().Play();
            }else if(wars == 2){
                Org.Asource2.GetComponent<AudioSource>().clip = audioBreak;
                Org.Asource2.GetComponent<AudioSource>().Play();
            }else if(wars == 3){
                Org.Asource3.GetComponent<AudioSource>().clip = audioBreak;
                Org.Asource3.GetComponent<AudioSource>().Play();
            }
        }
        if(ifPralka){
            Instantiate(Czastka1,trans.position,trans.rotation);
            Instantiate(Czastka2,trans.position,trans.rotation);
        }
    }

    public virtual void OnBecameInvisible() {
		widzialny = false;
		// Going off screen ends the SprVeloc loop and clears the sample.
		NewVelocity = Vector3.zero;
	}
	public virtual void OnBecameVisible(){
		// widzialny stays true while a sampling loop runs, so this check stops a second loop from
		// starting.
		if (!widzialny) {
			StartCoroutine(SprVeloc());
		}
	}

}
