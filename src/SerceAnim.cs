/*
 * Plays a heart pop-up that shows a number and then counts it down by one. RobTo opens a black
 * heart, Dalej1 follows with the coloured heart, and Dalej2 lowers the number and starts fade,
 * shrink and rise tweens. Dalej5 removes the object afterwards. Each step starts from the previous
 * tween's oncomplete, and the value1, value2, value4 and value5 callbacks receive the tweened
 * numbers on every frame.
 */
using UnityEngine;

[System.Serializable]
public class SerceAnim : MonoBehaviour
{
	public float Life;
	public tk2dSprite Glow;
	public tk2dSprite hart;
	public GameObject hartObj;
	public tk2dSprite hartBlack;
	public GameObject hartBlackObj;
	public tk2dTextMesh fontS;
	public GameObject fontObj;
	public bool test;
	private float skalaBlack;
	private float skalaHart;
	private float float3;
	public GameObject partikel;
	public AudioClip Sound1;
	public AudioClip Sound2;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// Setting test in the inspector replays the animation once with the current Life. The flag
		// is cleared first so the animation does not restart on every frame.
		if (test)
		{
			test = false;
			RobTo(Life);
		}
	}

	public virtual void RobTo(float i)
	{
		Life = i;
		hartBlackObj.SetActive(true);
		hartBlack.scale = new Vector3(0f, 0f, 1f);
		// The scale grows from 0 to 4 over 0.2 s with a spring ease and is fed to value1. Dalej1
		// runs when it ends.
		iTween.ValueTo(gameObject, iTween.Hash("from", 0, "to", 4, "time", 0.2f, "easetype", "spring", "onupdate", "value1", "oncomplete", "Dalej1"));
		fontObj.SetActive(true);
		fontS.text = Life.ToString();
		fontS.Commit();
		partikel.SetActive(true);
	}

	public virtual void value1(float i)
	{
		skalaBlack = i;
		hartBlack.scale = new Vector3(skalaBlack, skalaBlack, 1f);
	}

	public virtual void Dalej1()
	{
		hartObj.SetActive(true);
		hart.scale = new Vector3(0f, 0f, 1f);
		// The coloured heart repeats the same 0 to 4 spring, with Dalej2 as the next step.
		iTween.ValueTo(gameObject, iTween.Hash("from", 0, "to", 4, "time", 0.2f, "onupdate", "value2", "oncomplete", "Dalej2", "easetype", "spring"));
		GetComponent<AudioSource>().clip = Sound1;
		GetComponent<AudioSource>().pitch = 1f;
		GetComponent<AudioSource>().Play();
	}

	public virtual void value2(float i)
	{
		skalaHart = i;
		hart.scale = new Vector3(skalaHart, skalaHart, 1f);
	}

	public virtual System.Collections.IEnumerator Dalej2()
	{
		// Example: a Life of 3 becomes 2 here, and the text then shows "2".
		Life = Life - 1f;
		fontS.text = Life.ToString();
		fontS.Commit();
		fontS.formatting = true;
		// value4 receives 1 down to 0 over 1 s. At the same time value5 shrinks the black heart
		// from 4 to 0 in 0.7 s and then calls Dalej5.
		iTween.ValueTo(gameObject, iTween.Hash("from", 1, "to", 0, "time", 1, "onupdate", "value4"));
		iTween.ValueTo(gameObject, iTween.Hash("from", 4, "to", 0, "time", 0.7f, "onupdate", "value5", "oncomplete", "Dalej5", "easetype", "easeOutQuart"));
		// Both targets are one unit above the current heights, so the text and the heart rise
		// together over 1.7 s.
		float poz1 = fontObj.transform.position.y + 1f;
		float poz2 = hartObj.transform.position.y + 1f;
		iTween.MoveTo(fontObj, iTween.Hash("y", poz1, "time", 1.7f, "easetype", "easeOutQuart"));
		iTween.MoveTo(hartObj, iTween.Hash("y", poz2, "time", 1.7f, "easetype", "easeOutQuart"));
		yield return new WaitForSeconds(0.1f);
		GetComponent<AudioSource>().clip = Sound2;
		GetComponent<AudioSource>().pitch = 1f;
		GetComponent<AudioSource>().Play();
	}

	public virtual void Dalej3()
	{
	}

	public virtual void value4(float i)
	{
		hart.color.ColorA(i);
		fontS.color.ColorA(i);
		fontS.Commit();
	}

	public virtual void value5(float i)
	{
		hartBlack.scale = new Vector3(i, i, 1f);
	}

	public virtual System.Collections.IEnumerator Dalej5()
	{
		yield return new WaitForSeconds(2f);
		Destroy(gameObject);
	}
}
