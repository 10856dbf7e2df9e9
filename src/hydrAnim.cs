/*
 * Forwards the FontannaStart and ufohit events to ObjAnim by SendMessage, under the same names.
 */
using UnityEngine;
using System;

#region
[Serializable]
public class hydrAnim: MonoBehaviour {
	public GameObject ObjAnim;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void FontannaStart()
	{
		this.ObjAnim.SendMessage("FontannaStart");
	}

	public virtual void ufohit()
	{
		this.ObjAnim.SendMessage("ufohit");
	}
}
#endregion
