/*
 * Makes this object's collider a trigger at start, so it reports overlaps instead of blocking.
 */
using UnityEngine;
 using System;

[Serializable]
public class ColiderSzklo : MonoBehaviour {

		// Use this for initialization
		public virtual void Start () {
		GetComponent<Collider>().isTrigger=true;
		}
		
		// Update is called once per frame
		public virtual void Update () {
		
		}
}
