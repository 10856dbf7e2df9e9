using UnityEngine;

[System.Serializable]
public class przkeaznik : MonoBehaviour {
	
	public wanna wannaS;
	public GameObject Player;
	
	// Use this for initialization
	public virtual void Start (){
	
	}
	
	// Update is called once per frame
	public virtual void Update (){
	
	}
	
	public virtual void WWannie (GameObject x){
		wannaS.Player = x.GetComponent<You>();
		wannaS.PlayTr = x.transform;
		wannaS.teraz = true;
		gameObject.SetActive(false);
	}
}
