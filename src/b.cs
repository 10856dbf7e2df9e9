/*
 * The width of matka's collider sets a horizontal window centred on this object. A body on layer
 * 19 that has a Rigidbody, is more than 0.2 below this object and lies inside the window gets the
 * Dostalem message. For example, with width 2 at x = 5, x must be between 4 and 6. Objects on
 * layers 8 or 17 are turned off unless Org.Reset is set.
 */
using System;
using UnityEngine;

[Serializable]
public class b : MonoBehaviour
{
	public GameObject matka;

	public float szerokosc;


	public virtual void Awake()
	{
		szerokosc = matka.GetComponent<Collider>().bounds.size.x;
	}


	public virtual void Update()
	{
	}


	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject != matka && other.gameObject.layer == 19 && other.gameObject.transform.position.y + 0.2f < transform.position.y && transform.position.x - szerokosc / 2f < other.gameObject.transform.position.x && transform.position.x + szerokosc / 2f > other.gameObject.transform.position.x)
		{
			if (other.gameObject.GetComponent<Rigidbody>() != null)
			{
				other.gameObject.SendMessage("Dostalem");
			}
		}
		else if ((other.gameObject.layer == 8 && other.gameObject.layer != 16) || other.gameObject.layer == 17)
		{
			if (!Org.Reset)
			{
				other.gameObject.SetActive(false);
				Org.SpmSkrawki();
				Org.pozSkr = other.gameObject.transform.position;
			}
		}
	}
}
