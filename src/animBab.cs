/*
 * Pizgnij sets the pizgnieta flag on the linked babcia component.
 */
using System;
using UnityEngine;

[Serializable]
public class animBab : MonoBehaviour
{
	public babcia skr;


	public virtual void Start()
	{
	}


	public virtual void Update()
	{
	}


	public virtual void Pizgnij()
	{
		skr.pizgnieta = true;
	}
}
