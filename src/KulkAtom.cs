/*
 * Object that explodes when touched: a layer 13 collision, or a layer 21 or 13 trigger, hides it,
 * spawns BombAtom and plays AudioRozp on the fourth shared source.
 */
using UnityEngine;
[System.Serializable]
public class KulkAtom : MonoBehaviour {
	
	public GameObject BombAtom;
	public AudioSource[] AudioS;
	public AudioClip AudioRozp;
	
	public virtual void Start(){
		// AudioS needs at least four slots set in the inspector; Start fills them with Org's
		// shared sources.
		AudioS[0] = Org.Asource1;
		AudioS[1] = Org.Asource2;
		AudioS[2] = Org.Asource3;
		AudioS[3] = Org.Asource4;
	}
	
	public virtual void Update(){
		
	}
	
    public virtual void OnCollisionEnter( Collision other  ){
		if (other.gameObject.layer == 13) {
			Dostalem();
		}
	}

	public virtual void OnTriggerEnter ( Collider other  ){
		if (other.gameObject.layer == 21 || other.gameObject.layer == 13) {
			Dostalem();
		}
	}

	public virtual void Dostalem(){
		gameObject.SetActive (false);
		
		Instantiate (BombAtom,transform.position,transform.rotation);
		AudioHit();
	}
	
	public virtual void AudioHit(){
		AudioS[3].GetComponent<AudioSource>().clip = AudioRozp;
		// The shared AKasyno.idPitch climbs 0.1 per explosion and wraps: from 1.8 it goes to 1.9,
		// and the next call resets it to 0.9.
		if(AKasyno.idPitch <= 1.8f){
			AKasyno.idPitch +=0.1f;
		}else{
			AKasyno.idPitch = 0.9f;
		}
		AudioS[3].GetComponent<AudioSource>().pitch = AKasyno.idPitch;
		AudioS[3].GetComponent<AudioSource>().Play();
	}
}
