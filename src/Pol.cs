/*
 * A patrolling enemy that walks between the local x limits xL and xR and stops moving while it is
 * killed or attacking. Dostalem kills it once: it spawns bomba, hides the enemy and its head,
 * shows the next hit bonus and may advance mission 3. Restart restores the position and heading
 * saved in Awake, and the ZabijMnie coroutine runs a timed attack through zabijak.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class Pol : MonoBehaviour {
	
	public bool ideWprawo;
	
	public Transform trans;
	
	public float xL;
	public float xR;
	
	public float speed = 1;
	
	public Animation Anim;
	
	bool AnimWPrawo;
	
	public Transform animKont;
	
	public GameObject bomba;
	
	public bool dostalem;
	public GameObject partikle;
	
	/// <summary>
	/// pozPocz and SZedlR are captured in Awake so that Restart can restore the starting position
	/// and direction.
	/// </summary>
	public Vector3 pozPocz;
	
	public bool SZedlR;
	
	public bool reset;
	
	public GameObject glowa,zabijak;
	
	public bool zabijam;
	
	public Transform czujnik;
	
	bool zabity;
	
	
	
	public virtual void Awake(){
		pozPocz = transform.localPosition;
		SZedlR = ideWprawo;
	}

	// Use this for initialization
	public virtual void Start (){
		trans = transform;
	}
	
	// Update is called once per frame
	public virtual void Update (){
		Move();
	}
	
	public virtual void Restart(){
		reset = false;
		ideWprawo = SZedlR;
		trans.localPosition = pozPocz;
		glowa.SetActive(true);
		
		zabijak.SetActive(false);
		Anim.CrossFade("PolIde1");
		zabity = false;
	}
	

	public virtual void Move(){
		
		// The bounds are checked against localPosition. Passing xL turns it right and passing xR
		// turns it left, so an overshoot of one frame's step is reversed on the next frame.
		if(trans.localPosition.x<=xL){
			ideWprawo = true;
		}
		
		if(trans.localPosition.x>=xR){
			ideWprawo = false;
			
		}
		
		if(ideWprawo && !zabity && !zabijam){
			trans.PosX(trans.position.x + speed*Time.deltaTime);
		}else if (!ideWprawo && !zabity && !zabijam){
			trans.PosX(trans.position.x - speed*Time.deltaTime);
		}
		
		
		// AnimWPrawo stores the facing already applied, so the rotation and sensor offset change
		// only on a turn: facing right gives Y rotation 180 with the sensor at 0.2, facing left
		// gives 0 with the sensor at -0.2.
		if(ideWprawo && !AnimWPrawo){
			AnimWPrawo  =true;
			

			
			animKont.LocRotY(180);
			czujnik.locPosX(0.2f);
			
		}else if(!ideWprawo && AnimWPrawo){
			AnimWPrawo= false;
			animKont.LocRotY(0);
			czujnik.locPosX(-0.2f);
		}
		
	}
	
	public bool wZanijaniu;
	public GameObject AudioS;
	public AudioClip AudioHit,AudioZabity;
	
	public virtual void Dostalem(){
		bool OsiagaslemM = false;
		// wZanijaniu blocks death while the ZabijMnie attack runs, and zabity turns repeated hits
		// into no-ops until Restart clears it.
		if(!wZanijaniu&&!zabity){
			zabity = true;
			Instantiate(bomba,trans.position,trans.rotation);
			gameObject.SetActive(false);
			glowa.SetActive(false);
			
			WypuBonus();
			
			int i;
			// OsiagaslemM limits Misija3 to one call per kill, even if mission id 3 appears
			// several times in WylosowaneMis.
			for (i = 0; i <= Achiv.instance.WylosowaneMis.Length-1; i++) {
				if (Achiv.instance.WylosowaneMis [i] == 3 && !Achiv.instance.MisjeDoOsiag [3]&&!OsiagaslemM) {
					Misija3 ();
					OsiagaslemM = true;
				}
			}
		}	
	}
	
	public GameObject[] HitBonus;
	
	public virtual void Misija3(){
		
		Org.instance.Mision3 ++;
		// For example, the fifth counted kill marks mission 3 done and saves the whole mission
		// array.
		if (Org.instance.Mision3 >= 5) {
			Achiv.instance.MisjeDoOsiag[3] = true;
			Save.SaveBoolArray ("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);
		}
		
		
		}
	public virtual void Dostalem2(){

			gameObject.SetActive(false);
			glowa.SetActive(false);
		
		AudioS.GetComponent<AudioSource>().clip = AudioZabity;
		AudioS.GetComponent<AudioSource>().pitch = 1;
		AudioS.GetComponent<AudioSource>().Play();

		}

	public virtual void WypuBonus(){
		
		// hitBonusId cycles 0, 1, 2, 0, so HitBonus needs at least three entries; a value of 2
		// wraps to 0.
		if(Org.hitBonusId<=1){
			Org.hitBonusId ++;
		}else{
			Org.hitBonusId = 0;
		}
		
		Org.hiyPolic++;
		
		
		
		HitBonus[Org.hitBonusId].SetActive(true);
		HitBonus[Org.hitBonusId].SendMessage("D",trans.position);
	}
	
	
	/// <summary>
	/// The enemy freezes and plays PolHit, and after 0.2 s the hit sound plays and zabijak is
	/// enabled for 0.1 s. The enemy then walks again.
	/// </summary>
	public virtual IEnumerator ZabijMnie (){
		
		wZanijaniu = true;
		zabijam = true;
		
		Anim.Play("PolHit");
		
		yield return new WaitForSeconds(0.2f);
		
		AudioS.GetComponent<AudioSource>().clip = AudioHit;
		AudioS.GetComponent<AudioSource>().pitch = 1;
		AudioS.GetComponent<AudioSource>().Play();
		
		zabijak.SetActive(true);
		
		yield return new WaitForSeconds(0.1f);
		zabijak.SetActive(false);
		zabijam = false;
		wZanijaniu = false;
		Anim.CrossFade("PolIde1");
	}
	
}
