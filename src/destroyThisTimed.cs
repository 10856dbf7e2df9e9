/*
 * Schedules its own GameObject for destruction destroyTime seconds after Start, 5 s by default.
 */
using UnityEngine;
using System;

[Serializable]
public class destroyThisTimed : MonoBehaviour {

	public float destroyTime = 5.0f;

	// Use this for initialization
	public virtual void Start () {
		Destroy(gameObject,destroyTime);
	}
	
	// Update is called once per frame
	public virtual void Update () {
	}
}
