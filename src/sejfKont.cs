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
		for (int a = 0; a <= monetki.Length - 1; a++)
		{
			monetki[a].transform.position = new Vector3(poz.x, poz.y, monetki[a].transform.position.z);
			monetki[a].SetActive(true);
			moneta2S[a].blok = false;
			moneta2S[a].a = false;
			moneta2S[a].speedo = 5f;
			moneta2S[a].skala1 = 0f;
			moneta2S[a].speed2 = 2f;
			StartCoroutine(moneta2S[a].Move());
		}
	}
}
