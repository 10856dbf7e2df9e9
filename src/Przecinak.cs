/*
 * A spinning hazard that rotates about z at rotSeed degrees per second until it is disabled. On a
 * layer 13 collision it sends "ZabijMniee", disables itself and plays AudioBoom through
 * Org.Asource4. On a layer 19 collision it sends "Dostalem" and disables itself without sound. A
 * layer 21 trigger disables it with the sound.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class Przecinak : MonoBehaviour {
	public bool hold;
	
	public float rotSeed = 2;
	
	public Transform trans;
	
	public bool nieAktywny;
	
	public AudioClip AudioBoom;
	
	// Use this for initialization
	public virtual void Start (){
		trans = gameObject.transform;
	}
	
	// Update is called once per frame
	public virtual void Update (){
		if (!nieAktywny)
		{
			trans.Rotate(new Vector3(0,0,rotSeed*Time.deltaTime));	
		}
	}
	
	public virtual void OnCollisionEnter(Collision other){
		// This class never clears nieAktywny, so each cutter acts at most once. Poczekaj's
		// one-second hold therefore adds nothing after the first hit unless nieAktywny is cleared
		// somewhere else.
		if(other.gameObject.layer == 13 && !hold && !nieAktywny){
			other.gameObject.SendMessage("ZabijMniee");
			nieAktywny = true;
			nieAktyny();
			StartCoroutine(Poczekaj());
		}else if(other.gameObject.layer == 19 && !hold && !nieAktywny){
			StartCoroutine(Poczekaj());
			other.gameObject.SendMessage("Dostalem");
			nieAktywny = true;
		}
	}
	
	public virtual void OnTriggerEnter(Collider other){
		if(other.gameObject.layer == 21 && !nieAktywny){
			nieAktywny = true;
			nieAktyny();
		}
	}
	
	public virtual IEnumerator Poczekaj (){
		hold = true;
		yield return new WaitForSeconds (1.0f);
		hold = false;
	}
	
	public virtual void nieAktyny(){
		
		Org.Asource4.GetComponent<AudioSource>().clip = AudioBoom;
		Org.Asource4.GetComponent<AudioSource>().pitch = 1;
		Org.Asource4.GetComponent<AudioSource>().Play();
	}
}
