/*
 * OnEnable starts a looping animation cycle for a store banner, and a click opens a store page.
 * Start destroys the object on its first frame.
 */
using System.Collections;
using UnityEngine;

public class ReklamaDh2 : MonoBehaviour
{
	public Animator Anim;

	private void OnEnable()
	{
		StartCoroutine(Odliczaj());
	}

	private void OnClick()
	{
		Application.OpenURL("market://details?id=com.evledor.dragonhills2");
	}

	/// <summary>
	/// Each pass lasts 6.6 s: the animator is hidden for 0.6 s, then shown for 5 s. It then
	/// cross-fades to "Koniec" over 0.03 s and, 1 s later, restarts "AnimDH2 0".
	/// </summary>
	private IEnumerator Odliczaj()
	{
		while (true)
		{
			Anim.gameObject.SetActive(false);
			yield return new WaitForSeconds(0.6f);
			Anim.gameObject.SetActive(true);
			yield return new WaitForSeconds(5f);
			Anim.CrossFade("Koniec", 0.03f, 0);
			yield return new WaitForSeconds(1f);
			Anim.Play("AnimDH2 0");
		}
	}

	public void Start()
	{
		UnityEngine.Object.Destroy(base.gameObject);
	}
}
