/*
 * Bursts a set of coins out of one point. Each coin pairs with the moneta2 script at the same
 * index, which is reset and then animated.
 */
using UnityEngine;

[System.Serializable]
public class sejfKont : MonoBehaviour
{
	public GameObject[] monetki;
	public moneta2[] moneta2S;
	public float newX;
	public float newY;
	public float skala1;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Rozbij(Vector3 poz)
	{
		for (int i = 0; i <= monetki.Length - 1; i++)
		{
			// Only X and Y are moved to the break point, and each coin keeps its own depth.
			// moneta2S must be at least as long as monetki.
			monetki[i].transform.position = new Vector3(poz.x, poz.y, monetki[i].transform.position.z);
			monetki[i].SetActive(true);
			moneta2S[i].blok = false;
			moneta2S[i].a = false;
			moneta2S[i].speedo = 5f;
			moneta2S[i].skala1 = 0f;
			moneta2S[i].speed2 = 2f;
			// The coroutine runs on this component, not on the coin, so it continues while this
			// object stays active.
			StartCoroutine(moneta2S[i].Move());
		}
	}
}
