/*
 * Opens a casino safe with an explosion sound and particles, then releases its coins one after
 * another. It plays its sounds through shared Org audio sources.
 */
using UnityEngine;

[System.Serializable]
public class sejf_kasyno : MonoBehaviour
{
	public GameObject[] Monetki;
	public moneta4[] MonetkiSkr;
	public AudioSource[] audioS;
	public AudioClip wyciagnieMonA;
	public AudioClip Otwieranie;
	public AudioClip Wybuch;
	public GameObject partikle;

	public virtual void Awake()
	{
		// The first four slots are overwritten with the shared sources, so the array needs a
		// length of at least four.
		audioS[0] = Org.Asource1;
		audioS[1] = Org.Asource2;
		audioS[2] = Org.Asource3;
		audioS[3] = Org.Asource4;
	}

	

	public virtual void Update()
	{
	}

	public virtual void Otwarty()
	{
	}

	public virtual System.Collections.IEnumerator Otwarty2()
	{
		audioS[3].clip = Wybuch;
		audioS[3].pitch = 1f;
		audioS[3].Play();
		// The particles spawn 2 units lower in Z than the safe.
		Instantiate(partikle, new Vector3(transform.position.x, transform.position.y, transform.position.z - 2f), transform.rotation);
		yield return new WaitForSeconds(0.2f);
		int x = 0;
		while (x <= Monetki.Length - 1)
		{
			Monetki[x].SetActive(true);
			x++;
		}
		x = 0;
		// MonetkiSkr is indexed by the length of Monetki, so both arrays must line up. Coin k is
		// released 0.05·k s after the first one, so ten coins take 0.45 s.
		while (x <= Monetki.Length - 1)
		{
			MonetkiSkr[x].dawaj = true;
			MonetkiSkr[x].blok = false;
			MonetkiSkr[x].a = false;
			MonetkiSkr[x].speedo = 20f;
			MonetkiSkr[x].skala1 = 0f;
			MonetkiSkr[x].speed2 = 10f;
			yield return new WaitForSeconds(0.05f);
			x++;
		}
	}

	public virtual void Boom()
	{
		// This uses the same slot 3 as the explosion, so it replaces whatever clip that source was
		// playing.
		audioS[3].clip = Otwieranie;
		audioS[3].pitch = 1f;
		audioS[3].Play();
	}
}
