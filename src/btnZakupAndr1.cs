/*
 * Purchase button that sends Kupuje with its idZakupu to AndrObj, then ignores clicks for one
 * second.
 */
using UnityEngine;
 using System.Collections;
 using System.Collections.Generic;
 using System;

[Serializable]
public class btnZakupAndr1 : MonoBehaviour {
	public int idZakupu = 0;//kup
	public GameObject AndrObj;
	/// <summary>
	/// True during the one-second lockout; Poczekajka clears it. Two taps 0.5 s apart send only one
	/// Kupuje.
	/// </summary>
	public bool pocz = false;
		// Use this for initialization
		void Start () {
		
		}
		
		void OnClick () {
		if(pocz == false){
		AndrObj.SendMessage("Kupuje",idZakupu);
		pocz = true;
		StartCoroutine(Poczekajka());
		}
		}
		
		IEnumerator Poczekajka() {
		  yield return new WaitForSeconds(1);
		  pocz = false;
		}
}
