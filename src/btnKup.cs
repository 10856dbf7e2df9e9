/*
 * Clicking sets the Store's Kup flag, then calls a static getpurchase method on an Android Java
 * class, which needs the Android runtime.
 */
using UnityEngine;
[System.Serializable]
public class btnKup : MonoBehaviour {

	public	Store	storeS	;
	// Use this for initialization
	public void Start () {
		
	}
	
	public	void OnClick(){
		storeS.Kup				=	true;
        getPurchase();
	}
    public void getPurchase() {
        AndroidJavaObject skrypt = new AndroidJavaObject("com.evberia.thief.Utils");
        skrypt.CallStatic("getpurchase");
    }
}
