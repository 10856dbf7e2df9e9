/*
 * Sets Homer's widze flag when a layer-13 collider enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class czujnik : MonoBehaviour {
	public Homer skr;
	public virtual void Start(){
	}

	public virtual void OnTriggerEnter(Collider other){
		if(other.gameObject.layer == 13){
			this.skr.widze = true;
		}
	}
}
