/*
 * Plays an achievement popup that follows the player on the GUI camera. AnimStart resets the
 * parts, slides two bars in, springs the ring and icon to full size and starts two value tweens
 * that act only as timers. After 0.4 s Dalej2 plays the second sound. After 1.3 s Dalej1 calls
 * EndStart, which hides the popup, sets Org.SlowMoOut2 and plays the third sound.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class AchivSkr : MonoBehaviour
{
	public Vector3 TargetS;

	public Camera worldCamera;

	public Camera guiCamera;

	public Transform trans;

	public GameObject Obrecz;

	public GameObject Pasek1;

	public GameObject Pasek2;

	public UILabel TEskt;

	public GameObject Ikonka;

	public bool test;

	public GameObject ASource;

	public AudioClip sound1;

	public AudioClip sound2;

	public AudioClip sound3;

	/// <summary>
	/// While true, LateUpdate moves the popup each frame; EndStart clears it.
	/// </summary>
	public bool obliczaj;


	public virtual void Awake()
	{
		trans = gameObject.transform;
	}


	public virtual void LateUpdate()
	{
		if (obliczaj)
		{
			// The anchor point is 0.3 world units above the player's position, with z forced to 0.
			TargetS = new Vector3(Org.PozYou.x, Org.PozYou.y + 0.3f, 0f);
			// Going from world to viewport and then to GUI world space puts the popup over the
			// player as seen on the GUI camera.
			Vector3 punkt = worldCamera.WorldToViewportPoint(TargetS);
			punkt = guiCamera.ViewportToWorldPoint(punkt);
			trans.PosY(punkt.y);
			trans.PosX(punkt.x);
		}
	}


	public virtual void Update()
	{
	}


	public virtual void AnimStart()
	{
		obliczaj = true;
		// Stops tweens left from an earlier call, so a repeated achievement does not leave old
		// tweens acting on the same objects.
		iTween.Stop(Obrecz);
		iTween.Stop(Ikonka);
		iTween.Stop(gameObject);
		ASource.GetComponent<AudioSource>().clip = sound1;
		ASource.GetComponent<AudioSource>().pitch = 1f;
		ASource.GetComponent<AudioSource>().Play();
		Obrecz.SetActive(true);
		Pasek1.SetActive(true);
		Pasek2.SetActive(true);
		Ikonka.SetActive(false);
		// The bars start far out on opposite sides and tween to local (0,0).
		Pasek1.transform.locPosX(-952.9932f);
		Pasek1.transform.locPosY(-275.4585f);
		Pasek2.transform.locPosX(891.9177f);
		Pasek2.transform.locPosY(257.8047f);
		Obrecz.transform.localScale = new Vector3(0.1f, 0.1f, 1f);
		Ikonka.transform.localScale = new Vector3(0.1f, 0.1f, 1f);
		Hashtable hashtable = new Hashtable();
		hashtable.Add("x", 0);
		hashtable.Add("y", 0);
		hashtable.Add("time", 0.3f);
		hashtable.Add("islocal", true);
		hashtable.Add("easetype", "easeOutQuad");
		// With ignoretimescale the tweens run at normal speed even when Time.timeScale is lowered.
		hashtable.Add("ignoretimescale", true);
		iTween.MoveTo(Pasek1, hashtable);
		hashtable = new Hashtable();
		hashtable.Add("x", 0);
		hashtable.Add("y", 0);
		hashtable.Add("time", 0.3f);
		hashtable.Add("islocal", true);
		hashtable.Add("easetype", "easeOutQuad");
		hashtable.Add("ignoretimescale", true);
		iTween.MoveTo(Pasek2, hashtable);
		hashtable = new Hashtable();
		hashtable.Add("x", 1);
		hashtable.Add("y", 1);
		hashtable.Add("time", 0.4f);
		hashtable.Add("islocal", true);
		hashtable.Add("easetype", "spring");
		hashtable.Add("ignoretimescale", true);
		hashtable.Add("oncomplete", "dalej");
		iTween.ScaleTo(Obrecz, hashtable);
		hashtable = new Hashtable();
		hashtable.Add("x", 1);
		hashtable.Add("y", 1);
		hashtable.Add("time", 0.8f);
		hashtable.Add("islocal", true);
		hashtable.Add("easetype", "easeOutElastic");
		hashtable.Add("ignoretimescale", true);
		iTween.ScaleTo(Ikonka, hashtable);
		// Tweening 0 to 8 over 1.3 s only measures time; its oncomplete ends the popup through
		// Dalej1.
		hashtable = new Hashtable();
		hashtable.Add("from", 0);
		hashtable.Add("to", 8);
		hashtable.Add("time", 1.3f);
		hashtable.Add("onupdate", "value1");
		hashtable.Add("oncomplete", "Dalej1");
		hashtable.Add("ignoretimescale", true);
		iTween.ValueTo(gameObject, hashtable);
		// The same kind of timer, 0.4 s long, which triggers the second sound through Dalej2.
		hashtable = new Hashtable();
		hashtable.Add("from", 0);
		hashtable.Add("to", 8);
		hashtable.Add("time", 0.4f);
		hashtable.Add("onupdate", "value1");
		hashtable.Add("oncomplete", "Dalej2");
		hashtable.Add("ignoretimescale", true);
		iTween.ValueTo(gameObject, hashtable);
	}


	/// <summary>
	/// Gets the tweened value every frame and ignores it.
	/// </summary>
	public virtual void value1(float x)
	{
	}


	public virtual void Dalej2()
	{
		ASource.GetComponent<AudioSource>().clip = sound2;
		ASource.GetComponent<AudioSource>().pitch = 1f;
		ASource.GetComponent<AudioSource>().Play();
	}


	public virtual void Dalej1()
	{
		EndStart();
		ASource.GetComponent<AudioSource>().clip = sound3;
		ASource.GetComponent<AudioSource>().pitch = 1f;
		ASource.GetComponent<AudioSource>().Play();
	}


	/// <summary>
	/// Pasek2 slides back to its start offset while Pasek1 stays at the origin. Deactivating the
	/// object ends the tracking in LateUpdate.
	/// </summary>
	public virtual void EndStart()
	{
		Hashtable hashtable = new Hashtable();
		hashtable.Add("x", 891.9177f);
		hashtable.Add("y", 257.8047f);
		hashtable.Add("time", 0.3f);
		hashtable.Add("islocal", true);
		hashtable.Add("easetype", "easeOutQuad");
		hashtable.Add("ignoretimescale", true);
		iTween.MoveTo(Pasek2, hashtable);
		Obrecz.SetActive(false);
		Ikonka.SetActive(false);
		obliczaj = false;
		Org.SlowMoOut2 = true;
		gameObject.SetActive(false);
	}
}
