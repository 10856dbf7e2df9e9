/*
 * Spins its transform around the local Z axis at speed degrees per second; speed 90 gives a
 * quarter turn each second.
 */
using UnityEngine;
 using System;

[Serializable]
public class claudRot : MonoBehaviour {
public Transform trans;
public float speed = 1;
		// Use this for initialization
		public virtual void Start () {
		trans = transform;
		}
		
		// Update is called once per frame
		public virtual void Update () {
		trans.Rotate(0,0,speed*Time.deltaTime, Space.Self);
		}
}
