/*
 * Until Dostalem sets zabij, a layer 13 object entering the trigger makes it call PradP on
 * Org.instance.YouSkr, when that exists, and store the object in play.
 */
using UnityEngine;

[System.Serializable]
public class promPilot : MonoBehaviour {

	public GameObject play;
	
	public bool zabij;
	
	public float nalicza;
	
	// Use this for initialization
	public virtual void Start (){
	
	}

	
	public virtual void OnTriggerEnter(Collider other) {
		if(other.gameObject.layer == 13 && !zabij){
			
			if (Org.instance.YouSkr != null) {
				Org.instance.YouSkr.PradP ();
				play = other.gameObject;
			}
			
		}
	}
	
	
	public virtual void Dostalem(){
		zabij = true;
	}
}
