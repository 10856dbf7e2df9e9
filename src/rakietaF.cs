/*
 * On contact with a layer 13 collider, calls RF on Org.instance.YouSkr when it exists, then
 * deactivates itself so it acts only once.
 */
using System;
using UnityEngine;

[Serializable]
public class rakietaF : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.layer == 13)
		{
			if (Org.instance.YouSkr != null)
			{
				Org.instance.YouSkr.RF();
			}
			base.gameObject.SetActive(false);
		}
	}
}
