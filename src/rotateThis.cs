/*
 * Spins its object every frame by the three per-axis speeds in degrees per second, scaled by frame
 * time; X defaults to 90.
 */
using UnityEngine;

[System.Serializable]
public class rotateThis : MonoBehaviour {
	public float rotationSpeedX;
	public float rotationSpeedY;
	public float rotationSpeedZ;
	public Vector3 rotationVector;
	public rotateThis(){
		rotationSpeedX = 90.0f;
		rotationVector = new Vector3(rotationSpeedX,rotationSpeedY,rotationSpeedZ);
	}

	public virtual void Update(){
		transform.Rotate(new Vector3(rotationSpeedX,rotationSpeedY,rotationSpeedZ) * Time.deltaTime);
	}
}
