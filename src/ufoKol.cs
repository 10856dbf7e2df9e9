/*
 * When a layer 8 or 17 object enters the trigger and Org.Reset is false, hides it, calls
 * Org.SpmSkrawki and stores its position in Org.pozSkr.
 */
using System;
using UnityEngine;

[Serializable]
public class ufoKol : MonoBehaviour {

	public virtual void  Start (){
	
	}
	
	public virtual void  Update (){
	
	}
	
	public virtual void  OnTriggerEnter ( Collider other ) {
		if (other.gameObject.layer == 8 && other.gameObject.layer != 16  || other.gameObject.layer ==17) {
			if(!Org.Reset){
				other.gameObject.SetActive(false);
				Org.SpmSkrawki();
				Org.pozSkr = other.gameObject.transform.position;
			}
		}
	}
}
