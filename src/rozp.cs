/*
 * Breaks things its trigger touches, sorted by tag. A "Sciana" object is destroyed and replaced by
 * particles at its pose. A "Szyba" object is handled the same way with glass particles and also
 * sets Organizer.szklo. An "Enemy" receives the Dostalem message.
 */
using System;
using UnityEngine;

[Serializable]
public class rozp : MonoBehaviour
{
	public GameObject parikle;

	public GameObject parikleSzklo;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Sciana")
		{
			// Destroy is deferred to the end of the frame, so reading the transform on the next
			// line still works.
			UnityEngine.Object.Destroy(other.gameObject);
			UnityEngine.Object.Instantiate(parikle, other.gameObject.transform.position, other.gameObject.transform.rotation);
		}
		else if (other.gameObject.tag == "Szyba")
		{
			Organizer.szklo = true;
			UnityEngine.Object.Destroy(other.gameObject);
			UnityEngine.Object.Instantiate(parikleSzklo, other.gameObject.transform.position, other.gameObject.transform.rotation);
		}
		else if (other.gameObject.tag == "Enemy")
		{
			other.gameObject.SendMessage("Dostalem");
		}
	}
}
