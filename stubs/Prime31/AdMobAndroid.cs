// Stand-in for Prime31's AdMobAndroid: the ad network never fills, so banners and interstitials are only printed.
using UnityEngine;

namespace Prime31
{
	public enum AdMobAndroidAd
	{
		phone320x50
	}

	public enum AdMobAdPlacement
	{
		TopCenter
	}

	public static class AdMobAndroid
	{
		private static bool bannerShown;

		public static void createBanner(string adUnitId, AdMobAndroidAd type, AdMobAdPlacement placement)
		{
			bannerShown = true;
			Debug.Log("AdMobAndroid.createBanner(" + adUnitId + ", " + type + ", " + placement + "): no ad filled");
			AdMobAndroidManager.failedToReceiveAd("no fill");
		}

		public static void destroyBanner()
		{
			// The game calls this every half second during a run; print only when a banner goes.
			if (bannerShown)
			{
				bannerShown = false;
				Debug.Log("AdMobAndroid.destroyBanner");
			}
		}

		public static void requestInterstitial(string adUnitId)
		{
			Debug.Log("AdMobAndroid.requestInterstitial(" + adUnitId + "): no ad filled");
		}

		public static bool isInterstitialReady()
		{
			Debug.Log("AdMobAndroid.isInterstitialReady: none loaded");
			return false;
		}

		public static void displayInterstitial()
		{
			Debug.Log("AdMobAndroid.displayInterstitial: none ready");
		}
	}
}
