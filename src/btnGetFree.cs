/*
 * Clicking sets the linked Store's PlayerId to 31.
 */
using UnityEngine;
[System.Serializable]
public class btnGetFree : MonoBehaviour {
	public	Store	storeS		;
	// Use this for initialization
	public void Start () {
		
	}
	
	public	void OnClick(){
		storeS.PlayerId				=	31;
	}
}
