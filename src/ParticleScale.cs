/*
 * Holds a particleScale value, 1 by default; Start and Update do nothing with it.
 */
using UnityEngine;
using System;

[Serializable]
public class ParticleScale : MonoBehaviour {
	public float particleScale = 1.0f;
	// Use this for initialization
	public virtual void Start () {
	}
	
	// Update is called once per frame
	public virtual void Update () {
	}
}
