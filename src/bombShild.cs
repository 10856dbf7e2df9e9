/*
 * A trigger that hides objects on layers 8, 17 and 27, calls Org.SpmSkrawki and stores their
 * position in Org.pozSkr. It sends Dostalem only to active objects on layer 16.
 */
using UnityEngine;
[System.Serializable]
public class bombShild : MonoBehaviour {
	
	public	void Start(){
		
	}
	
	public	void Update(){
		
	}
	
	public	void OnTriggerEnter(Collider other){
		if(other.gameObject.layer == 8 || other.gameObject.layer == 17||other.gameObject.layer == 27){
			other.gameObject.SetActive(false);
			Org.SpmSkrawki();
			Org.pozSkr	=	other.gameObject.transform.position;

		}
		else if(other.gameObject.layer == 16 && other.gameObject.activeSelf){
			other.gameObject.SendMessage("Dostalem");
		}
	}
}
