/*
 * Holds an Achiv reference; its methods are empty, and Start only waits 1.8 seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class mojGameCenter : MonoBehaviour {

	public Achiv AchivSkr;

	void Awake(){
	}

	public void ZapiszAchivAndroid(){
	}

	// Use this for initialization
	IEnumerator Start () {
		
		yield return new WaitForSeconds (1.8f);

	}
}
