/*
 * Interstitial timing: TimeDoReklamy counts minutes since the last interstitial. ObslMenu calls
 * WlaczIntersititial when a game starts, if one is loaded and 2 minutes have passed (or on the
 * first game ever). Nothing is shown once ads are removed.
 */
using UnityEngine;
using Prime31;

public class ReklamaC : MonoBehaviour
{
	public float TimeDoReklamy;

	string IdReklamy = "YOUR_ADMOB_INTERSTITIAL_UNIT_ID";

	private void Start()
	{
		if (!Load.LoadBool("ReklWylaczone"))
		{
			AdMobAndroid.requestInterstitial(IdReklamy);
		}
	}

	private void Update()
	{
		TimeDoReklamy += Time.deltaTime / 60f;
	}

	public void WlaczIntersititial()
	{
		if (Load.LoadBool("ReklWylaczone"))
		{
			return;
		}
		AdMobAndroid.displayInterstitial();
		TimeDoReklamy = 0f;
		AdMobAndroid.requestInterstitial(IdReklamy);
	}
}
