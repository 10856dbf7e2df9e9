/*
 * Sets skr.widze when a layer-13 collider enters the trigger; nothing here clears it.
 */
using UnityEngine;

[System.Serializable]
public class czuj3B : MonoBehaviour {
	public babcia skr;
	public virtual void Start(){
	}

	public virtual void Update(){
	}

	public virtual void OnTriggerEnter(Collider other){
		if(other.gameObject.layer == 13){
			this.skr.widze = true;
		}
	}
}
