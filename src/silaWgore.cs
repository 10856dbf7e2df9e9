/*
 * Launches the body upward with an impulse. After it touches anything outside layers 13 and 14, it
 * turns into a falling, solid object.
 */
using UnityEngine;

[System.Serializable]
public class silaWgore : MonoBehaviour
{
	public float speed;
	public bool spadam;

	public silaWgore()
	{
		speed = 4f;
	}

	public virtual void Start()
	{
		GetComponent<Rigidbody>().AddForce(0f, speed, 0f, ForceMode.Impulse);
	}

	public virtual void Update()
	{
	}

	public virtual System.Collections.IEnumerator OnTriggerEnter(Collider other)
	{
		// spadam is set only after the 0.2 s wait. Another qualifying contact inside that window
		// therefore also reaches the switch, which repeats the same settings.
		if (other.gameObject.layer != 14 && other.gameObject.layer != 13 && !spadam)
		{
			yield return new WaitForSeconds(0.2f);
			spadam = true;
			// Switching off kinematic and trigger mode makes gravity and collisions act on the
			// body from this point on.
			GetComponent<Rigidbody>().isKinematic = false;
			GetComponent<Rigidbody>().useGravity = true;
			GetComponent<Collider>().isTrigger = false;
		}
	}
}
