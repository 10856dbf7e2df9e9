/*
 * Each frame, raises skala by timeM per second and destroys the object once skala reaches 1. With
 * timeM 1 it lives about one second; with timeM 2, about half a second.
 */
using UnityEngine;
using System;

[Serializable]
public class cartoonSmoke : MonoBehaviour {
public ParticleSystem Parti;
public float timeM = 1f;
private float skala;
	// Use this for initialization
	public virtual void Start () {
	}
	
	// Update is called once per frame
	public virtual void Update () {
		Move();
	}
	
	public virtual void Move () {
			skala += timeM * Time.deltaTime;
			Parti.startColor.ColorA (Mathf.Lerp(1f,0f,skala));
			if(skala >= 1f){
			Destroy(gameObject);
			
			}
	}
}
