/*
 * A blast that scales from zero to scala over speed seconds and then destroys itself. It records
 * its position in Org.Boom3Poz and renames itself "B" when id is 1. Its trigger only sends
 * Dostalem, to layer 16 objects and to layer 19 objects that have a Rigidbody.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class bombPromieniowanie : MonoBehaviour {
	
	public	GameObject	parikle			;
	public	float		speed	= 0.5f	;
	public	float		scala	= 1f	;
	public	int			id		= 1		;
	public	GameObject	fala			;
	
	public	IEnumerator Start(){
		Org.Boom3Poz	=	transform.position;
		if(id == 1){
			gameObject.name	=	"B"	;
		}
		transform.localScale = Vector3.zero;
		iTween.ScaleTo(gameObject, new Hashtable() { { "x", scala }, { "y", scala }, { "z", scala }, { "time", speed }, { "easetype", "easeOutQuad" } });
		yield return new WaitForSeconds(speed);
		Destroy(gameObject);
	}

	public	void OnTriggerEnter(Collider other){
		if(other.gameObject.layer == 16){
			if (other.gameObject != null) {			
				other.gameObject.SendMessage("Dostalem");
			}
		}
		else if(other.gameObject.layer == 19){
			if (other.gameObject.GetComponent<Rigidbody>() != null) {				
				if (other.gameObject != null) {					
					other.gameObject.SendMessage("Dostalem");
				}
			}
		}
	}
}
