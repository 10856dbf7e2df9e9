/*
 * Deactivates the object after a random delay once odliczaj is set.
 */
using UnityEngine;

[System.Serializable]
public class skrawkiO : MonoBehaviour
{
	public bool odliczaj;
	public bool bolk;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// A coroutine is started on every frame, but only the first one that runs with odliczaj
		// set and bolk clear goes on to wait.
		StartCoroutine(Odliczanie());
	}

	public virtual System.Collections.IEnumerator Odliczanie()
	{
		if (odliczaj && !bolk)
		{
			bolk = true;
			// The delay is a random time between 1.03 and 8.23 seconds. Clearing bolk during that
			// wait stops the deactivation.
			var rand = Random.Range(1.03f, 8.23f);
			yield return new WaitForSeconds(rand);
			if (bolk)
			{
				gameObject.SetActive(false);
			}
		}
	}
}
