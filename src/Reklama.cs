/*
 * Opens one of two store pages when clicked, picked by id (0 or 1); any other id does nothing.
 * Start destroys the object on its first frame.
 */
using System;
using UnityEngine;

public class Reklama : MonoBehaviour
{
	public int id;

	private void Start()
	{
		UnityEngine.Object.Destroy(base.gameObject);
	}

	private void OnClick()
	{
		if (id == 0)
		{
			Application.OpenURL("market://details?id=com.evledor.aliensdrivemecrazy");
		}
		else if (id == 1)
		{
			Application.OpenURL("market://details?id=com.evledor.dragonhills");
		}
	}
}
