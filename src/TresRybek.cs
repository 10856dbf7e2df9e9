// The pool's fish trainer: when the pool is built (dom sets ilosc and spamRyb first) it puts that
// many small and big fish in the water. BasenWoda clears RybkiSZilosc at each dive.
using UnityEngine;

[System.Serializable]
public class TresRybek : MonoBehaviour
{
	public GameObject Rybka;
	public GameObject RybaDuza;

	public int ilosc;
	public int spamRyb;
	public int RybkiSZilosc;

	public virtual void Start()
	{
		for (int i = 0; i < ilosc; i++)
			Wpusc(Rybka);
		for (int i = 0; i < spamRyb; i++)
			Wpusc(RybaDuza);
	}

	void Wpusc(GameObject wzor)
	{
		GameObject ryba = Instantiate(wzor, transform.position, transform.rotation) as GameObject;
		ryba.transform.parent = transform;
		ryba.transform.localPosition = new Vector3(Random.Range(-1.6f, 1.6f), Random.Range(-0.8f, 0.8f), 0f);
	}
}
