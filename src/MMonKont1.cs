/*
 * Launches a fixed set of coins outward from one point by moving each coin there, showing it again
 * and clearing its paired moneta3 state so that coin's per-frame flight toward the player
 * restarts.
 */
using UnityEngine;

[System.Serializable]
public class MMonKont1 : MonoBehaviour {

	public GameObject[] monetki;
	public moneta3[] moneta2S;
	public float newX,newY,skala1;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void Rozbij(Vector3 poz){
		for(int i=0;i<=monetki.Length-1;i++){

			monetki[i].transform.position = new Vector3(poz.x,poz.y,monetki[i].transform.position.z);
			monetki[i].SetActive(true);
			// The arrays are paired by index, so moneta2S must hold at least as many entries as
			// monetki. Clearing a makes moneta3 take its start point from the new position.
			moneta2S[i].blok = false;
			moneta2S[i].a = false;
			moneta2S[i].speedo = 5;

			moneta2S[i].skala1 = 0;
			moneta2S[i].speed2 = 2;
		}




	}
}
