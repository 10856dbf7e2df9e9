/*
 * Destroys any entering object named exactly "soda1", then sends "Soda" to obsSkrypt.
 */
using UnityEngine;

[System.Serializable]
public class czujnikKosza : MonoBehaviour {
	public GameObject obsSkrypt;
	public virtual void Start(){
	}

	public virtual void Update(){
	}

	public virtual void OnTriggerEnter(Collider other){
		if(other.gameObject.name == "soda1"){
			Destroy(other.gameObject);
			obsSkrypt.SendMessage("Soda");
		}
	}
}
