/*
 * Passes the first entering object with a rigidbody and either tag "Tv" or layer 19, but not tag
 * "Wa", to Homer via MamTv, then disables itself.
 */
using UnityEngine;

[System.Serializable]
public class czujnikTv : MonoBehaviour {
	public GameObject Homer;
	public virtual void Start(){
	}

	public virtual void OnTriggerEnter(Collider other){
		if(other.gameObject.tag == "Tv" && other.gameObject.tag != "Wa" || other.gameObject.layer == 19 && other.gameObject.tag != "Wa"){
			if(other.gameObject.GetComponent<Rigidbody>() != null){
				this.Homer.SendMessage("MamTv",other.gameObject);
				gameObject.SetActive(false);
			}
		}
	}
}
