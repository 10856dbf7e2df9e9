/*
 * Animates one shard, glow or smoke piece over its lifetime. At the same time it fades the piece
 * out, shrinks it, turns it and drifts it in a random direction.
 */
using UnityEngine;

[System.Serializable]
public class skrSkrypt : MonoBehaviour
{
	public bool start;
	private float randX;
	private float randY;
	private float randRot;
	public bool blokada;
	public float skala;
	private tk2dSprite sprite;
	private float alpha;
	private float rotEul;
	private Transform trans;
	private float speed2;
	private Vector3 mojaSkala;
	private float wielkosc;
	public float DlugoscTrw;
	public bool skrawki;
	public bool glow;
	public bool dym;

	public skrSkrypt()
	{
		DlugoscTrw = 1f;
		skrawki = true;
	}

	public virtual void Awake()
	{
		sprite = gameObject.GetComponent<tk2dSprite>();
		trans = gameObject.transform;
		mojaSkala = sprite.scale;
		skrawki = true;
	}

	public virtual void Update()
	{
	}

	public virtual System.Collections.IEnumerator Move()
	{
		// The first pass, marked by blokada, picks a random drift offset and an end rotation and
		// restores the full size and alpha.
		while (start)
		{
			if (!blokada)
			{
				blokada = true;
				randX = Random.Range(-0.82f, 0.93f);
				randY = Random.Range(-0.82f, 0.93f);
				// The integer overload gives a whole number of degrees from 0 to 359.
				randRot = Random.Range(0, 360);
				sprite.scale = mojaSkala;
				alpha = 1f;
			}
			// skala runs from 0 to 1 at DlugoscTrw per second, so the default value of 1 gives a
			// lifetime of one second. Example: at skala 0.5 the alpha is 0.5, the size is half of
			// mojaSkala.x and the rotation is half of randRot.
			skala = skala + DlugoscTrw * Time.deltaTime;
			alpha = Mathf.Lerp(1f, 0f, skala);
			sprite.color = new Color(sprite.color.r, sprite.color.g, sprite.color.b, alpha);
			wielkosc = Mathf.Lerp(mojaSkala.x, 0f, skala);
			sprite.scale = new Vector3(wielkosc, wielkosc, wielkosc);
			rotEul = Mathf.Lerp(0f, randRot, skala);
			trans.locRotEulZ(rotEul);
			// The drift rate falls from 3 to 0.01 as skala grows. At 0.5 it is about 1.5, so the
			// piece slows down as it fades.
			speed2 = Mathf.Lerp(3f, 0.01f, skala);
			trans.position = Vector3.Slerp(trans.position, new Vector3(trans.position.x + randX, trans.position.y + randY, trans.position.z), speed2 * Time.deltaTime);
			if (skala >= 1f)
			{
				// After the piece deactivates, this pass still applies the depth step and yields
				// once more before the loop ends.
				start = false;
				gameObject.SetActive(false);
			}
			// The checks are exclusive and skrawki comes first. Awake sets it to true, so glow and
			// dym apply only if skrawki is later cleared.
			if (skrawki)
			{
				trans.locPosZ(-0.005f);
			}
			else if (glow)
			{
				trans.locPosZ(-0.12f);
			}
			else if (dym)
			{
				trans.locPosZ(-0.01f);
			}
			yield return null;	
		}
	}
}
