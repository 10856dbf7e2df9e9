/*
 * Groups moneta coins so they can all be shown again and reset, or all hidden, together.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class moneyPack : MonoBehaviour {
	
	public GameObject[] Obiekty;
	public moneta[] monSkr;

	public bool reset,wylacz;

	// Use this for initialization
	void Awake () {
		// Caches each object's moneta component once, paired with Obiekty by index.
		if(Obiekty.Length > 0){
			monSkr = new moneta[Obiekty.Length];
			for(int i=0;i<=Obiekty.Length-1;i++){
				monSkr[i] = (moneta)Obiekty[i].GetComponent(typeof(moneta));
			}
		}
	}
	
	void Start () {
	
	}

	//reset do nowego levela lub respawn
	public IEnumerator Reset(){
		// Activates one coin per frame and waits that frame before calling Reset, so a coin's
		// Start, which caches trans and myKol, has run first.
		if(Obiekty.Length > 0){
			int x = 0;
			while(x <= (Obiekty.Length-1)){
				Obiekty[x].SetActive(true);
				yield return null;
				monSkr[x].Reset();
				x++;
			}
		}
	}

	public void Wylacz(){
		if(Obiekty.Length > 0){
			
			for(int i=0;i<=Obiekty.Length-1;i++){
				Obiekty[i].SetActive(false);
			}
		}
	}

	void Update(){

	}
}
