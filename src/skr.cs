/*
 * Manages a reusable shatter effect made of shard and smoke pieces. Start stores each shard's
 * local start position and looks up the script on every piece, then hides them. Rozbity moves the
 * whole group to the break point, resets the pieces and starts their animations. reset hides them
 * again.
 */
using UnityEngine;

[System.Serializable]
public class skr : MonoBehaviour
{
	public GameObject[] skrT;
	public skrSkrypt[] skrSkryptt;
	public Vector3[] pozStart;
	public GameObject[] dym;
	public dymSkr[] dymSkrr;
	public bool test;
	public GameObject partikle;

	public virtual void Start()
	{
		// Rozbity reads these arrays, so Start must run before the first break.
		pozStart = new Vector3[skrT.Length];
		skrSkryptt = new skrSkrypt[skrT.Length];
		int a = 0;
		for (; a <= skrT.Length - 1; a++)
		{
			pozStart[a] = skrT[a].transform.localPosition;
			skrSkryptt[a] = (skrSkrypt)skrT[a].GetComponent(typeof(skrSkrypt));
			skrT[a].SetActive(false);
		}
		dymSkrr = new dymSkr[dym.Length];
		a = 0;
		for (; a <= dym.Length - 1; a++)
		{
			dymSkrr[a] = (dymSkr)dym[a].GetComponent(typeof(dymSkr));
			dym[a].SetActive(false);
		}
	}

	public virtual void Rozbity(Vector3 poz)
	{
		if (partikle != null)
		{
			Instantiate(partikle, poz, transform.rotation);
		}
		// The shards are reset in local space, so moving this parent first places them around poz.
		transform.position = poz;
		int a = 0;
		for (; a <= skrT.Length - 1; a++)
		{
			skrT[a].transform.localPosition = pozStart[a];
			skrT[a].SetActive(true);
			skrSkryptt[a].start = true;
			skrSkryptt[a].blokada = false;
			skrSkryptt[a].skala = 0f;
			// The coroutines run on this component, so they keep going after a piece deactivates
			// itself.
			StartCoroutine(skrSkryptt[a].Move());
		}
		a = 0;
		for (; a <= dym.Length - 1; a++)
		{
			// Smoke pieces take only X and Y from poz in world space and keep their own depth.
			dym[a].transform.position = new Vector3(poz.x, poz.y, dym[a].transform.position.z);
			dym[a].SetActive(true);
			dymSkrr[a].start = true;
			dymSkrr[a].blokada = false;
			StartCoroutine(dymSkrr[a].Move());
		}
	}

	public virtual void Update()
	{
	}

	public virtual void reset()
	{
		int a = 0;
		for (; a <= skrT.Length - 1; a++)
		{
			skrT[a].SetActive(false);
		}
		a = 0;
		for (; a <= dym.Length - 1; a++)
		{
			dym[a].SetActive(false);
		}
	}
}
