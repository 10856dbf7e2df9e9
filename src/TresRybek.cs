// The pool's fish trainer: when the pool is built (dom sets ilosc and spamRyb first) it puts that
// many small and big fish in the water, swims them from side to side, and counts in RybkiSZilosc
// the fish the diving player catches (BasenWoda clears the count at each dive).
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class TresRybek : MonoBehaviour
{
	public GameObject Rybka;
	public GameObject RybaDuza;

	public int ilosc;
	public int spamRyb;
	public int RybkiSZilosc;

	// Half the width and height of the water, around this object, in local units.
	public Vector2 Obszar = new Vector2(1.6f, 0.8f);
	public float speed = 0.5f;
	public float zasieg = 0.25f;

	List<Transform> ryby = new List<Transform>();
	List<float> kierunki = new List<float>();

	public virtual void Start()
	{
		for (int i = 0; i < ilosc; i++)
			Wpusc(Rybka);
		for (int i = 0; i < spamRyb; i++)
			Wpusc(RybaDuza);
	}

	void Wpusc(GameObject wzor)
	{
		if (wzor == null)
			return;
		GameObject ryba = Instantiate(wzor, transform.position, transform.rotation) as GameObject;
		ryba.transform.parent = transform;
		ryba.transform.localPosition = new Vector3(Random.Range(-Obszar.x, Obszar.x), Random.Range(-Obszar.y, Obszar.y), 0f);
		float kier = Random.value < 0.5f ? -1f : 1f;
		ryba.transform.LocRotY(kier > 0f ? 0f : 180f);
		ryby.Add(ryba.transform);
		kierunki.Add(kier * Random.Range(0.7f, 1.3f));
	}

	public virtual void Update()
	{
		for (int i = 0; i < ryby.Count; i++)
		{
			Transform ryba = ryby[i];
			if (ryba == null || !ryba.gameObject.activeSelf)
				continue;
			float x = ryba.localPosition.x + kierunki[i] * speed * Time.deltaTime;
			if (Mathf.Abs(x) > Obszar.x)
			{
				kierunki[i] = -kierunki[i];
				ryba.LocRotY(kierunki[i] > 0f ? 0f : 180f);
				x = Mathf.Clamp(x, -Obszar.x, Obszar.x);
			}
			ryba.locPosX(x);
			if (Org.instance != null && Org.instance.Wwodzie && Vector3.Distance(ryba.position, Org.PozYou) < zasieg)
			{
				ryba.gameObject.SetActive(false);
				RybkiSZilosc++;
			}
		}
	}
}
