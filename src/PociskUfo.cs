/*
 * A projectile that moves along local x and deactivates itself 0.7 seconds after Start. Hits on
 * layers 8 or 17 knock out the target and, within the first 0.2 seconds, also spawn Bomba there. A
 * layer 19 hit moves Org.BombCosObj to the bullet, restarts it and fires Org.Boom3 at that
 * position.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class PociskUfo : MonoBehaviour {
	
	public Transform trans;
	public float speed = 4;
	public GameObject Bomba,Bomba2;
	
	public bool daleko;

	// Use this for initialization
	public virtual void Start (){
		trans = transform;
		StartCoroutine(Odliczaj());
	}
	
	public virtual IEnumerator Odliczaj (){
		daleko = false;
		
		// Timeline: daleko is false from 0 to 0.2 s, true from 0.2 to 0.7 s, and then the object
		// is switched off.
		yield return new WaitForSeconds(0.2f);
		
		daleko = true;
		
		yield return new WaitForSeconds(0.5f);
			
		gameObject.SetActive(false);
		
	}
	
	public virtual void Update (){
		
		trans.Translate(speed*Time.deltaTime,0,0);
		
	}
	
	public virtual void OnTriggerEnter(Collider other){
		
		if( other.gameObject.layer == 8 && other.gameObject.layer != 16 || other.gameObject.layer == 17 ){
			Org.instance.SoundChrupp();
			other.gameObject.SetActive(false);
			
				if(!daleko){
					Instantiate(Bomba,other.transform.position,other.transform.rotation);
					
				}
				
			gameObject.SetActive(false);
		}
		else if(other.gameObject.layer == 19)
		{
			gameObject.SetActive(false);
			// BombCosObj is turned off before it is moved and then back on, so it is re-enabled at
			// the new position.
			Org.BombCosObj.SetActive(false);
			Org.BombCosObj.transform.position = trans.position;
			Org.BombCosObj.SetActive(true);
			
			Org.instance.BombCosObjS.start = true;
			
			
			Org.Boom3size = 1.1f;
			Org.Boom3Poz = trans.position;
			Org.Boom3();
		}
		
	}
}
