/*
 * Hides its own object at startup when storeS has KliknietyTwiter set.
 */
using UnityEngine;

[System.Serializable]
public class TwiterKont : MonoBehaviour {
	public  Store storeS;

	public virtual void  Start (){
		if(storeS.KliknietyTwiter && gameObject.activeSelf)gameObject.SetActive(false);
	}
	
	public virtual void  Update (){
	
	}
}
