/*
 * Gives the rigidbody one impulse along its local X axis at start, with a strength of 2 by
 * default.
 */
using UnityEngine;

[System.Serializable]
public class sila : MonoBehaviour
{
	public float speed;

	public sila()
	{
		speed = 2f;
	}

	public virtual void Start()
	{
		GetComponent<Rigidbody>().AddRelativeForce(new Vector3(speed, 0f, 0f), ForceMode.Impulse);
	}

	public virtual void Update()
	{
	}
}
