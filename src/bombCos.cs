/*
 * A short-lived blast volume: while active, its trigger pushes Rigidbodies on layer 19 away with
 * force moc, radius spher and upward modifier Wys. When start is set, Move waits 0.1 s, disables
 * the object and resets start and moc to 500, so a raised moc lasts for one blast.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class bombCos : MonoBehaviour {

	public	float	moc		=	500f		;
	public	float	Wys		=	2f			;	
	public	float	spher	=	3f			;
	public	bool	start					;
	public	bool	blok					;
	
	public	void Start(){
		
	}
	
	public	void Update(){
		StartCoroutine(Move());
	}
	public	IEnumerator Move(){
		if(start && !blok){
			// blok keeps the per-frame coroutine from starting a second timer while the first is
			// still waiting.
			blok = true;
			yield return new WaitForSeconds(0.1f);
			gameObject.SetActive(false);
			blok	=	false;
			start	=	false;
			moc		=	500f;
		}
	}
	
	public	void OnTriggerEnter(Collider other){
		if(other.gameObject.layer == 19){
			if (other.gameObject.GetComponent<Rigidbody>() != null) {
                other.gameObject.GetComponent<Rigidbody>().AddExplosionForce(moc, gameObject.transform.position, spher, Wys);   
			}
		}
	}
}
