/*
 * Counts partkile down by one each second until it reaches zero, and never below zero. P1 and P2
 * hand control back to PartikleA, so the countdown runs for as long as the component is alive.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class AKasyno : MonoBehaviour
{
	public static int partkile;

	public static int idAudio;

	public static float idPitch = 0.9f;

	public static float Obr;


	public virtual void Start()
	{
		StartCoroutine(PartikleA());
	}


	public virtual void Update()
	{
	}


	public virtual IEnumerator PartikleA()
	{
		yield return new WaitForSeconds(1f);
		if (partkile > 0)
		{
			partkile--;
		}
		P1();
	}


	public virtual void P1()
	{
		P2();
	}


	public virtual void P2()
	{
		StartCoroutine(PartikleA());
	}
}
