/*
 * Destroys this object and spawns bomba in its place. This happens either when forceImpact reports
 * imapktSila above 10, which Update checks every frame through Move, or when a collider tagged
 * Bomba enters its trigger.
 */
using UnityEngine;

[System.Serializable]
public class tv : MonoBehaviour {

	public GameObject tv_broken;
	public impactForce forceImpact;
	public bool rozwalony;
	public GameObject bomba;

	// Use this for initialization
	public virtual void  Start (){
	
	}
	
	// Update is called once per frame
	public virtual void  Update (){
		 Move();
	}

	public virtual void  Move (){
		if (forceImpact.imapktSila > 10) {
						Rozwalam ();
				}
	}


	public virtual void  Rozwalam (){
		if(!rozwalony){
			rozwalony = true;
			Instantiate(bomba, transform.position, transform.rotation);
			Destroy(this.gameObject);
		}
	}

	public virtual void  OnTriggerEnter ( Collider other  ){
		if(other.gameObject.tag == "Bomba"){
			Rozwalam();
		}
	}
}
