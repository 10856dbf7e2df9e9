/*
 * Moves an object with a velocity for each axis that is randomised once at start. Each frame,
 * constant forces accelerate it and dampening scales it. A separate gravity term accumulates a
 * falling speed applied in world space.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;

[Serializable]
public class moveThisAdvanced : MonoBehaviour {

	public float translationSpeedX = 0.0f;
	public float translationSpeedY = 1.0f;
	public float translationSpeedZ = 0.0f;
	public float translationSpeedXRnd = 0.0f;
	public float translationSpeedYRnd = 0.0f;
	public float translationSpeedZRnd = 0.0f;

	public float forceX = 0.0f;
	public float forceY = 0.0f;
	public float forceZ = 0.0f;
	public float forceXRnd = 0.0f;
	public float forceYRnd = 0.0f;
	public float forceZRnd = 0.0f;

	public float gravity = -10.0f;
	public float dampening = 1.0f;
	private float dampeningTargetAtNextSecond = 0.0f;
	private float dampeningTime = 0.0f;
	public float speedTreshold = 0.001f;

	private float gravityAdd = 0.0f;

	public virtual void Start () {
		// Each Rnd field is a spread centred on zero: a value in [-Rnd/2, Rnd/2] is added, so
		// forceXRnd 2 shifts forceX by between -1 and 1.
		forceX += Random.value * forceXRnd - forceXRnd / 2;
		forceY += Random.value * forceYRnd - forceYRnd / 2;
		forceZ += Random.value * forceZRnd - forceZRnd / 2;
		translationSpeedX += translationSpeedXRnd * Random.value - translationSpeedXRnd / 2;
		translationSpeedY += translationSpeedYRnd * Random.value - translationSpeedYRnd / 2;
		translationSpeedZ += translationSpeedZRnd * Random.value - translationSpeedZRnd / 2;
	}

	public virtual void Update () {
		// Any speed smaller in magnitude than speedTreshold snaps to zero before forces are added.
		if(Mathf.Abs(translationSpeedX)<speedTreshold)
			translationSpeedX = 0;
		if(Mathf.Abs(translationSpeedY)<speedTreshold)
			translationSpeedY = 0;
		if(Mathf.Abs(translationSpeedZ)<speedTreshold)
			translationSpeedZ = 0;

		translationSpeedX += Time.deltaTime * forceX;
		translationSpeedY += Time.deltaTime * forceY;
		translationSpeedZ += Time.deltaTime * forceZ;

		// dampeningTime only grows and Lerp clamps it at 1, so after the first second each speed
		// is simply multiplied by dampening every frame. Earlier the step is partial: speed 10,
		// dampening 0.9 and dampeningTime 0.5 give 9.5. A dampening of 1 leaves speeds unchanged.
		dampeningTime += Time.deltaTime;
		dampeningTargetAtNextSecond = translationSpeedX*dampening;
		translationSpeedX = Mathf.Lerp(translationSpeedX, dampeningTargetAtNextSecond, dampeningTime);
		dampeningTargetAtNextSecond = translationSpeedY*dampening;
		translationSpeedY = Mathf.Lerp(translationSpeedY, dampeningTargetAtNextSecond, dampeningTime);
		dampeningTargetAtNextSecond = translationSpeedZ*dampening;
		translationSpeedZ = Mathf.Lerp(translationSpeedZ, dampeningTargetAtNextSecond, dampeningTime);
		
		// This move follows the object's local axes, unlike the gravity move below.
		transform.Translate(new Vector3(translationSpeedX, translationSpeedY, translationSpeedZ) * Time.deltaTime);

		// gravityAdd keeps growing as a falling speed: with gravity -10 it is -5 after half a
		// second. At 60 fps that moves the object about 0.083 down per frame in world space.
		gravityAdd += gravity * Time.deltaTime;
		transform.Translate(new Vector3(0.0f, gravityAdd, 0.0f) * Time.deltaTime, Space.World);
	}
}
