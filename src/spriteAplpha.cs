/*
 * Fades a sprite in from zero to its starting alpha, then fades it toward doJakiejAlpha.
 */
using UnityEngine;

[System.Serializable]
public class spriteAplpha : MonoBehaviour
{
	public tk2dSprite spriteUI;
	public float timeTQ_in;
	public float timeTQ_Out;
	public float doJakiejAlpha;
	public Color myColor;
	private float skala1;
	private float skala;
	private float alpha;
	private float Aholder;
	private bool Zrobione;

	public spriteAplpha()
	{
		timeTQ_in = 1f;
		timeTQ_Out = 1f;
	}

	public virtual void Awake()
	{
		skala = 0f;
		myColor = spriteUI.color;
		alpha = spriteUI.color.a;
		// The colour is captured once here. The fades change only the alpha and always reuse these
		// RGB values.
		Aholder = spriteUI.color.a;
	}

	public virtual void Update()
	{
		var alphaIn = 0f;
		var alphaOut = 0f;
		if (!Zrobione)
		{
			// Example: with timeTQ_in set to 1 and a starting alpha of 0.8, the alpha is 0.4 after
			// 0.5 s and reaches 0.8 at 1 s.
			skala1 = skala1 + timeTQ_in * Time.deltaTime;
			alphaIn = Mathf.Lerp(0f, Aholder, skala1);
			spriteUI.color = new Color(myColor.r, myColor.g, myColor.b, alphaIn);
			// Lerp clamps skala1 at 1, and Lerp from 0 then returns exactly Aholder, so the
			// equality eventually holds.
			if (alphaIn == Aholder)
			{
				Zrobione = true;
			}
		}
		// This is not an else, so the fade-out begins in the same frame in which the fade-in
		// finishes.
		if (Zrobione)
		{
			skala = skala + timeTQ_Out * Time.deltaTime;
			alphaOut = Mathf.Lerp(Aholder, doJakiejAlpha, skala);
			spriteUI.color = new Color(myColor.r, myColor.g, myColor.b, alphaOut);
		}
	}
}
