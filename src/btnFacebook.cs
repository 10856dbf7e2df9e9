/*
 * Start destroys this button's object; its click handler opens a fixed address in a web view.
 */
using UnityEngine;
[System.Serializable]
public class btnFacebook : MonoBehaviour {
	
	// Use this for initialization
	public void Start(){
		Destroy(gameObject);
	}
	public	void OnClick (){
        Prime31.EtceteraAndroid.showWebView("http://www.facebook.com/evledorgames");
	}
}
