/*
 * A short-range hit box that moves down its local y axis and deactivates itself after about 0.2
 * seconds of accumulated frame time; each contact with a matching layer resets that timer.
 */
using UnityEngine;

[System.Serializable]
public class PociskJuetPuck : MonoBehaviour {
	
	public Transform trans;
	public float speed = 4;
	public GameObject Bomba,Bomba2;
	
	public bool daleko;
	
	public float skala;

	// Use this for initialization
	 public virtual void Start (){
		trans = transform;
		Odliczaj();
	}

	public virtual void Odliczaj(){
		skala =0;
	}
	
	// Update is called once per frame
	public virtual void Update (){
		
		trans.Translate(0,-speed*Time.deltaTime,0);
		
		skala = skala + 1*Time.deltaTime;
		// skala counts seconds, for example about 12 frames at 60 fps reach 0.2; the object is
		// only deactivated, not destroyed.
		if(skala>= 0.2f){gameObject.SetActive(false);}
		
	}
	
	public virtual void OnTriggerEnter(Collider other){
		
		// By operator precedence this reads (layer 8 and not 16) or layer 17.
		if( other.gameObject.layer == 8 && other.gameObject.layer != 16 || other.gameObject.layer == 17 ){
			// The target is knocked out only while JetPuck.instance.distanceS is under 1.4, but
			// the timer reset below happens in both cases.
			if(JetPuck.instance.distanceS < 1.4f){
				Org.instance.SoundChrupp();
				other.gameObject.SetActive(false);
				Org.SpmSkrawki();
				Org.pozSkr = other.gameObject.transform.position;
			}
			
			
			skala =0;
		
			
		}
	}
}
