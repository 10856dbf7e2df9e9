// Stand-in for Prime31's EtceteraAndroid: the review prompt and the web view, printed.
using UnityEngine;

namespace Prime31
{
	public static class EtceteraAndroid
	{
		public static void askForReviewNow(string title, string message, bool isAmazonAppStore = false)
		{
			Debug.Log("EtceteraAndroid.askForReviewNow: " + title + " / " + message);
		}

		public static void resetAskForReview()
		{
			Debug.Log("EtceteraAndroid.resetAskForReview");
		}

		public static void showWebView(string url)
		{
			Debug.Log("EtceteraAndroid.showWebView(" + url + ")");
		}
	}
}
