/*
 * On layer-13 entry it starts skr.Atakuj as a coroutine owned by this sensor.
 */
using UnityEngine;

[System.Serializable]
public class czujnikOczyBabci : MonoBehaviour {
	public BabciaN skr;
	public virtual void Start(){
	}

	public virtual void Update(){
	}

	public virtual void OnTriggerEnter(Collider other){
		if(other.gameObject.layer == 13){
			StartCoroutine(this.skr.Atakuj());
		}
	}
}
