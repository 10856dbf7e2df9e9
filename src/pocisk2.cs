/*
 * A physics projectile: Start gives its Rigidbody a single impulse of speed along local x.
 * Collisions then act by tag, and a "Sciana" hit also spawns bomba at the wall's pose.
 */
using UnityEngine;

[System.Serializable]
public class pocisk2 : MonoBehaviour {
	public float speed = 1;
	public GameObject bomba;
	public GameObject PSzyba;
	
	
	// Use this for initialization
	public virtual void Start (){
		// The resulting velocity is the impulse divided by the mass, for example speed 10 on a
		// mass of 2 gives 5 units per second.
		GetComponent<Rigidbody>().AddRelativeForce(new Vector3(speed, 0f, 0f),ForceMode.Impulse);
	}
	
	// Update is called once per frame
	public virtual void Update (){
		
	}
	
	public virtual void OnCollisionEnter(Collision other){
		if(other.gameObject.tag == "Enemy" ){
			other.gameObject.SendMessage("Dostalem");
			Destroy(gameObject);
		}else if(other.gameObject.tag == "Szyba"){
			Destroy(other.gameObject);
			Instantiate(PSzyba,other.gameObject.transform.position,other.gameObject.transform.rotation);
			Destroy(gameObject);
		}else if(other.gameObject.tag == "Sciana"){
			Instantiate(bomba,other.gameObject.transform.position,other.gameObject.transform.rotation);
			Destroy(gameObject);
		}
	}
}
