/*
 * Update starts a Resetowanie coroutine every frame. While Org.Reset is set, this reactivates
 * every object in kolcki. The reset flag limits that to once per 0.5 s.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class resetCheck : MonoBehaviour
{
	public GameObject[] kolcki;

	public bool reset;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		StartCoroutine(Resetowanie());
	}

	public virtual IEnumerator Resetowanie()
	{
		if (!reset && Org.Reset)
		{
			reset = true;
			for (int i = 0; i <= kolcki.Length - 1; i++)
			{
				kolcki[i].SetActive(true);
			}
			yield return new WaitForSeconds(0.5f);
			reset = false;
		}
	}
}
