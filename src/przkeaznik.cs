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
	
	public virtual void WWannie (GameObject gracz){
		wannaS.Player = gracz.GetComponent<You>();
		wannaS.PlayTr = gracz.transform;
		wannaS.teraz = true;
		gameObject.SetActive(false);
	}
}
