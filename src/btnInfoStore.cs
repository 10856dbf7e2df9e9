/*
 * Clicking sets the linked Store's info flag and hides this button.
 */
using UnityEngine;
[System.Serializable]
public class btnInfoStore : MonoBehaviour {
	
	public	Store	storeS;
	// Use this for initialization
	public void Start () {
		
	}
	
	public	void OnClick(){
		storeS.info		=	true;
		gameObject.SetActive(false);
	}
}
