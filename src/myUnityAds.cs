/*
 * Rewarded video for the revive offer (Org): ADisReady says whether a video is loaded, and
 * Nagroda is raised when one has been watched to the end. No ad network is linked into this
 * build, so no video is ever loaded and no reward comes.
 */
using UnityEngine;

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
		ADisReady = false;
		return ADisReady;
	}

	public void ShowAds()
	{
		if (!isAdReady())
		{
			Debug.Log("myUnityAds.ShowAds: no ad ready, no reward");
			return;
		}
		Nagroda = true;
	}
}
