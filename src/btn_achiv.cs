/*
 * Start and OnClick both destroy this object; pocz sets poczka for one second, then clears it.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class btn_achiv : MonoBehaviour {
	
	// Use this for initialization
	public void Start () {
		Destroy(gameObject);
	}
	public void OnClick(){
		Destroy(gameObject);
	}
	private bool poczka;
	IEnumerator pocz(){
		poczka = true;
		yield return new WaitForSeconds(1f);
		poczka = false;
	}
}
