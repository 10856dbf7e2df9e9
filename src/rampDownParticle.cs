/*
 * Holds delay, ramp-down time and original emission values as public fields; Start and Update do
 * nothing with them.
 */
using UnityEngine;
using System;

[Serializable]
public class rampDownParticle : MonoBehaviour {

	public float delayTime;
	public float delayPlusTime;
	public float rampDownTime = 1.0f;

	public float origMinEmission;
	public float origMaxEmission;

	public virtual void Start () {
	}

	public virtual void Update () {
	}
}
