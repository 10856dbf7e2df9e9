/*
 * Clicking sends Kupuje with idZakupu to AndrObj; components there handle the purchase.
 */
using UnityEngine;
[System.Serializable]
public class btnKupRemovAd : MonoBehaviour {

	public	int			idZakupu		;
	public	GameObject	AndrObj			;
	
	// Use this for initialization
	public void Start () {
		
	}
	
	public	void OnClick(){
		AndrObj.SendMessage("Kupuje", idZakupu);
	}
}
