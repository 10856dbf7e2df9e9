/*
 * Pulses a tk2d sprite's alpha between 0 and 1 at 3 units per second, so each ramp takes about
 * 0.33 s. It holds 0.2 s at full alpha and 0.2 s at zero alpha. When the object is named "RedS",
 * the alarm clip plays at each low point. Update starts a fresh Move coroutine every frame.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class redLight : MonoBehaviour
{
	public tk2dSprite spr;

	public float skala;

	public bool wGore;

	public bool wDol;

	public AudioClip SAlarm;

	public GameObject Asource1;

	public bool b;

	public bool c;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		StartCoroutine(Move());
	}

	public virtual IEnumerator Move()
	{
		// b and c stop the per-frame coroutines from stacking a second wait at the same extreme.
		// While one copy waits, skala stays put because it sits outside the ramp condition.
		if (skala >= 1.0 && !b)
		{
			b = true;
			yield return new WaitForSeconds(0.2f);
			b = false;
			wGore = true;
		}
		else if (skala <= 0.0 && !c)
		{
			c = true;
			yield return new WaitForSeconds(0.1f);
			if (name == "RedS")
			{
				Asource1.GetComponent<AudioSource>().clip = SAlarm;
				Asource1.GetComponent<AudioSource>().pitch = 1f;
				Asource1.GetComponent<AudioSource>().Play();
			}
			yield return new WaitForSeconds(0.1f);
			c = false;
			wGore = false;
		}
		if (!wGore && skala < 1.0)
		{
			skala += 3f * Time.deltaTime;
		}
		else if (wGore && skala > 0.0)
		{
			skala -= 3f * Time.deltaTime;
		}
		spr.color.ColorA(Mathf.Lerp(0f, 1f, skala));
	}
}
