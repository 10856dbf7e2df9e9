/*
 * A blast that scales up to scala over speed seconds, then destroys itself. Touching layer 13
 * calls HalkIn on Org.instance.YouSkr when set and removes the blast at once, so it acts only
 * once.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class boomHalk : MonoBehaviour {

	public	float	speed	= 0.5f	;
	public	float	scala	= 2f	;

	public	IEnumerator Start(){
		iTween.ScaleTo(gameObject,			new Hashtable(){ { "x", scala }, { "y", scala }, { "z", scala }, { "time", speed } });
		yield return new WaitForSeconds(speed);
		Destroy(gameObject);
	}
	public	void Update(){
		
	}
	
	public	void OnTriggerEnter(Collider other){
		if(other.gameObject.layer == 13){///you
			if(Org.instance.YouSkr		!=	null){
				Org.instance.YouSkr.HalkIn	();
			}
			Destroy(gameObject);
		}
	} 
}
