/*
 * On contact with a layer 13 collider, sends the message "R" to that object and deactivates itself
 * so it triggers only once.
 */
using System;
using UnityEngine;

[Serializable]
public class rakietaZ : MonoBehaviour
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
			other.gameObject.SendMessage("R");
			base.gameObject.SetActive(false);
		}
	}
}
