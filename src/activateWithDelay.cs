/*
 * Adds up elapsed time and, once it exceeds delay, calls SetActiveRecursively(true) on
 * activateThis on that frame and every later one. With delay 2, this begins on the first frame
 * past two seconds.
 */
using UnityEngine;
using System;

[Serializable]
public class activateWithDelay : MonoBehaviour {

	public GameObject activateThis;
	public float delay = 2.0f;
	
	private float delayTime = 0.0f;

	public virtual void Update() {
		delayTime += Time.deltaTime;
		if(delayTime > delay) {
			activateThis.SetActiveRecursively(true);
		}
	}
}
