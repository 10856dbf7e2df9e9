/*
 * A straight-flying projectile: Start caches the transform and destroys the object after lifeTime
 * seconds, Update moves it along its local x axis at speed units per second, and trigger contacts
 * decide by tag what it hits.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class Pocisk : MonoBehaviour {
	
	public float lifeTime = 1;
	public float speed = 20;
	
	public Transform trans;
	public GameObject  PSzyba;
	
	public virtual IEnumerator Start () {
		trans = gameObject.transform;
		yield return new WaitForSeconds (lifeTime);
		Destroy (gameObject);
	}
	
	// Update is called once per frame
	public virtual void Update  (){
		trans.Translate(speed*Time.deltaTime,0,0);
	}
	
	public virtual void OnTriggerEnter(Collider other) {
		// Enemies get a "Dostalem" message, a "Szyba" object is replaced by a PSzyba instance at
		// its pose, and "Sciana" only stops the bullet; any other tag is passed through.
		if(other.gameObject.tag == "Enemy"){
			other.gameObject.SendMessage("Dostalem");
			Destroy(gameObject);
		}else if(other.gameObject.tag == "Szyba"){
			Destroy(other.gameObject);
			Instantiate(PSzyba,other.gameObject.transform.position,other.gameObject.transform.rotation);
			Destroy(gameObject);
		}
		else if(other.gameObject.tag == "Sciana")
		{
			Destroy(gameObject);
		}
	}
}
