/*
 * Blast trigger: layer 8 and 17 objects are hidden and get a scrap effect at their position.
 * Active layer 16 or 19 objects with a Rigidbody are sent Dostalem.
 */
using UnityEngine;

[System.Serializable]
public class koliderBomb3 : MonoBehaviour {

    public virtual void OnTriggerEnter( Collider other  ) {	

 		if (other.gameObject.layer == 8 || other.gameObject.layer == 17) {
 			other.gameObject.SetActive (false);
		    Org.SpmSkrawki();
		    Org.pozSkr = other.gameObject.transform.position;
 		} else if (other.gameObject.layer == 16 || other.gameObject.layer == 19) {
			if (other.gameObject.activeSelf && other.gameObject.GetComponent<Rigidbody>() != null) {
				other.gameObject.SendMessage ("Dostalem");
			}
		}
	}
    /// <summary>
    /// Here Dostalem only logs a message.
    /// </summary>
    public virtual void Dostalem() {
		print("bobmaDst");
	}

}
