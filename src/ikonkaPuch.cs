/*
 * Activates ikoObj when dalej is called; Start does nothing.
 */
using UnityEngine;
using System;

#region
[Serializable]
public class ikonkaPuch: MonoBehaviour {
	public GameObject ikoObj;

	public virtual void Start()
	{
	}

	public virtual void dalej()
	{
		this.ikoObj.SetActive(true);
	}
}
#endregion
