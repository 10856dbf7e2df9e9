/*
 * Moves the object each frame by its speeds in units per second along its local axes. With the
 * defaults it moves up 1 unit a second.
 */
using UnityEngine;
using System;

[Serializable]
public class moveThis : MonoBehaviour {

	public float translationSpeedX = 0.0f;
	public float translationSpeedY = 1.0f;
	public float translationSpeedZ = 0.0f;

	// Update is called once per frame
	public virtual void Update () {
		transform.Translate(new Vector3(translationSpeedX, translationSpeedY, translationSpeedZ) * Time.deltaTime);
	}
}
