/*
 * Activates roboty[0] through roboty[9] one at a time, 2 s apart. The first appears at 2 s and the
 * last at 20 s. The array needs at least ten entries, or the sequence stops with an index error.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class robotyWychdozce1 : MonoBehaviour
{
	public GameObject[] roboty;

	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(2f);
		roboty[0].SetActive(true);
		yield return new WaitForSeconds(2f);
		roboty[1].SetActive(true);
		yield return new WaitForSeconds(2f);
		roboty[2].SetActive(true);
		yield return new WaitForSeconds(2f);
		roboty[3].SetActive(true);
		yield return new WaitForSeconds(2f);
		roboty[4].SetActive(true);
		yield return new WaitForSeconds(2f);
		roboty[5].SetActive(true);
		yield return new WaitForSeconds(2f);
		roboty[6].SetActive(true);
		yield return new WaitForSeconds(2f);
		roboty[7].SetActive(true);
		yield return new WaitForSeconds(2f);
		roboty[8].SetActive(true);
		yield return new WaitForSeconds(2f);
		roboty[9].SetActive(true);
	}

	public virtual void Update()
	{
	}
}
