/*
 * Turns a barrel toward the direction between two screen points and fires projectiles while rounds
 * remain. Obracaj works out the angle, eases the barrel's z rotation toward it, and starts
 * Strzelaj; the Fire flag lets only one delayed shot be pending at a time. Strzal uses up a round,
 * creates the first ten projectiles as a pool and then reuses them in rotation; with no rounds
 * left it may start SpamujYou on ufoSkr instead.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class dzialkoTest : MonoBehaviour
{
	public Transform Lufa;
	public Transform LudaCel;
	public float kat;
	public bool Fire;
	public GameObject Pocisk;
	public float sped;
	public AudioClip SoundLas;
	public Transform Kont;
	public bool Pelny;
	public GameObject[] PoolStrzaly;
	public PociskUfo[] PoolSkr;
	public int Id;
	public int Idd;
	public int Naboje;
	public ufoMobileKont ufoSkr;
	public GameObject FireG;
	public dzialkoTest()
	{
		sped = 0.3f;
		Naboje = 200;
	}

	public virtual void Start()
	{
		PoolStrzaly = new GameObject[10];
		PoolSkr = new PociskUfo[10];
		FireG.SetActive(false);
		if (!Org.instance.ExtraUfo)
		{
			Naboje = 200;
		}
		else
		{
			// With Org.instance.ExtraUfo set, starting rounds become 600, replacing the
			// constructor's 200.
			Naboje = 600;
		}
	}

	public virtual void Update()
	{
	}

	public virtual void On_Swipe(Gesture gesture)
	{
	}

	public virtual void On_TouchStart(Gesture gesture)
	{
	}

	public virtual void Obracaj(Vector2 vec1, Vector2 vec2)
	{
		ObliczKat(vec1, vec2);
		Lufa.transform.localRotation = Quaternion.Slerp(Lufa.transform.localRotation, Quaternion.Euler(Lufa.transform.localEulerAngles.x, Lufa.transform.localEulerAngles.y, kat), 20f * Time.deltaTime);
		StartCoroutine(Strzelaj());
	}

	public virtual IEnumerator Strzelaj()
	{
		if (!Fire)
		{
			Fire = true;
			yield return new WaitForSeconds(sped);
			StartCoroutine(Strzal());
			Fire = false;
		}
	}

	public virtual IEnumerator Strzal()
	{
		FireG.SetActive(true);
		if (Naboje > 0)
		{
			Naboje--;
			Org.SoundPokol(SoundLas);
			if (!Pelny)
			{
				GameObject nowyPocisk = (GameObject)Object.Instantiate(Pocisk, LudaCel.position, Lufa.rotation);
				nowyPocisk.transform.parent = Kont;
				if (Id < 10)
				{
					PoolStrzaly[Id] = nowyPocisk;
					PoolSkr[Id] = (PociskUfo)nowyPocisk.GetComponent(typeof(PociskUfo));
					Id++;
				}
				if (Id >= 10)
				{
					Pelny = true;
				}
			}
			else
			{
				// Idd starts at 0 and is advanced before use, so reuse begins at index 1 and
				// cycles 1 to 9, then 0.
				if (Idd < 9)
				{
					Idd++;
				}
				else
				{
					Idd = 0;
				}
				PoolStrzaly[Idd].SetActive(true);
				PoolStrzaly[Idd].transform.position = LudaCel.position;
				PoolStrzaly[Idd].transform.rotation = Lufa.rotation;
				StartCoroutine(PoolSkr[Idd].Odliczaj());
			}
		}
		else if (ufoSkr.Przekzuj)
		{
			StartCoroutine(ufoSkr.SpamujYou());
		}
		yield return null;
		FireG.SetActive(false);
	}

	public virtual void ObliczKat(Vector2 pos1, Vector2 pos2)
	{
		Vector2 kierunek = pos2 - pos1;
		Vector2 osX = new Vector2(1f, 0f);
		float katOdOsi = Vector2.Angle(kierunek, osX);
		// Vector2.Angle is unsigned, from 0 to 180. A positive cross z maps it to 360 minus the
		// angle: direction (1,-1) gives 45, so kat becomes 315.
		if (Vector3.Cross(kierunek, osX).z > 0f)
		{
			kat = 360f - katOdOsi;
		}
		else
		{
			kat = katOdOsi;
		}
	}
}
