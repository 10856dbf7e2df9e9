/*
 * Shows an alarm marker at a fixed x that follows the vertical screen position of a target. anim
 * plays the alarm sound and starts the tracking. It then blinks spr1 twice in 0.1 s steps, but
 * only while Org is on page 4. Last, it hides the marker.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class AlarmRocket : MonoBehaviour
{
	public Transform Target;

	public Camera worldCamera;

	public Camera guiCamera;

	public Transform trans;

	public GameObject spr1;

	public bool obliczaj;

	public GameObject sourceA;

	public AudioClip AlarmSource;

	public Org OrgSkr;


	public virtual void Start()
	{
		trans = transform;
	}


	public virtual void Update()
	{
	}


	public virtual void LateUpdate()
	{
		if (obliczaj && Target != null)
		{
			Vector3 poz = worldCamera.WorldToViewportPoint(Target.position);
			poz = guiCamera.ViewportToWorldPoint(poz);
			// Only y is copied, so the marker keeps its x.
			trans.PosY(poz.y);
		}
	}


	public virtual IEnumerator anim(Transform cel)
	{
		sourceA.GetComponent<AudioSource>().clip = AlarmSource;
		sourceA.GetComponent<AudioSource>().Play();
		Target = cel;
		obliczaj = true;
		yield return new WaitForSeconds(0.6f);
		if (OrgSkr.Podstrona == 4)
		{
			spr1.SetActive(true);
		}
		yield return new WaitForSeconds(0.1f);
		spr1.SetActive(false);
		yield return new WaitForSeconds(0.1f);
		if (OrgSkr.Podstrona == 4)
		{
			spr1.SetActive(true);
		}
		yield return new WaitForSeconds(0.1f);
		spr1.SetActive(false);
		yield return new WaitForSeconds(0.1f);
		gameObject.SetActive(false);
		obliczaj = false;
	}
}
