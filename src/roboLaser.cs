/*
 * On contact with a layer 13 collider, sets Org.Boom3size and Org.Boom3Poz before calling
 * Org.Boom3, so the explosion uses them. It then hides itself and calls Rozbity on
 * Org.instance.skrCos[7] at its position.
 */
using System;
using UnityEngine;

[Serializable]
public class roboLaser : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.layer == 13)
		{
			Org.Boom3size = 2f;
			Org.Boom3Poz = base.transform.position;
			base.gameObject.SetActive(false);
			Org.Boom3();
			Org.instance.skrCos[7].Rozbity(base.transform.position);
		}
	}
}
