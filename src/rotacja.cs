/*
 * Spins the object around z at speed degrees per second (1° per second by default). It spins only
 * while the renderer on this object is visible to some camera, as reported by OnBecameVisible and
 * OnBecameInvisible.
 */
using System;
using UnityEngine;

[Serializable]
public class rotacja : MonoBehaviour
{
	public bool widoczny;

	public float speed;

	public Transform trans;

	public rotacja()
	{
		speed = 1f;
	}

	public virtual void Start()
	{
		trans = base.gameObject.transform;
	}

	public virtual void Update()
	{
		if (widoczny)
		{
			trans.Rotate(0f, 0f, speed * Time.deltaTime);
		}
	}

	public virtual void OnBecameVisible()
	{
		widoczny = true;
	}

	public virtual void OnBecameInvisible()
	{
		widoczny = false;
	}
}
