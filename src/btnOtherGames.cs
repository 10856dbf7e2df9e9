/*
 * Start destroys this object, and clicking does the same.
 */
using UnityEngine;
[System.Serializable]
public class btnOtherGames : MonoBehaviour {
	
	// Use this for initialization
	public void Start () {
		
		Destroy(gameObject);
	}
	
	public	void OnClick(){
		Destroy(gameObject);
	}
}
