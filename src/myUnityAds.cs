/*
 * Rewarded video for the revive offer (Org) through Unity Ads: ADisReady says whether a video is
 * loaded, and Nagroda is raised when one has been watched to the end.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class myUnityAds : MonoBehaviour
{
	public static myUnityAds instance;

	public bool ADisReady;

	public bool Nagroda;

	private void Awake()
	{
		instance = this;
	}

	public bool isAdReady()
	{
		ADisReady = Advertisement.IsReady("rewardedVideo");
		return ADisReady;
	}

	public void ShowAds()
	{
		if (isAdReady())
			Advertisement.Show("rewardedVideo", new ShowOptions { resultCallback = Wynik });
	}

	private void Wynik(ShowResult wynik)
	{
		Nagroda = wynik == ShowResult.Finished;
	}
}
