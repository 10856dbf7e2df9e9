/*
 * After 1 s, sets "wyladowal" on the figure's animator. Each frame it reads the "Strzela" and
 * "Tekstura" curves from the main animator. When a curve goes above 0.5, the script either spawns
 * one projectile at pociskHolder and raises Organizer.fireRobot, or swaps brzuch's material and
 * hides ludek. wystrzelony and zmianamat are never cleared by this script, so each action happens
 * at most once per instance.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class roboWychUfo : MonoBehaviour
{
	public Animator anim;

	public Animator anim2Ludka;

	public GameObject pocisk;

	public bool wystrzelony;

	public float strzal;

	public Transform pociskHolder;

	public float tekstura;

	public Material material;

	public GameObject brzuch;

	public bool zmianamat;

	public GameObject ludek;

	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(1f);
		anim2Ludka.SetBool("wyladowal", true);
	}

	public virtual void Update()
	{
		strzal = anim.GetFloat("Strzela");
		tekstura = anim.GetFloat("Tekstura");
		if (strzal > 0.5)
		{
			Wystrzal();
		}
		if (tekstura > 0.5)
		{
			ZmianaTekstury();
		}
	}

	public virtual void Wystrzal()
	{
		if (!wystrzelony)
		{
			wystrzelony = true;
			Organizer.fireRobot = true;
			UnityEngine.Object.Instantiate(pocisk, pociskHolder.position, pociskHolder.rotation);
		}
	}

	public virtual void ZmianaTekstury()
	{
		if (!zmianamat)
		{
			zmianamat = true;
			brzuch.GetComponent<Renderer>().material = material;
			ludek.SetActive(false);
		}
	}
}
