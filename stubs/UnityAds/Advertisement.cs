// Stand-in for the Unity Ads service: it is asked for a video, prints the question and never has one to show (only test code
// may give it one).
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		// Only test code sets this: while it is true a video is ready and is watched to the end.
		public static bool Filled;

		public static bool IsReady (string placement)
		{
			Debug.Log ("Advertisement.IsReady(" + placement + "): " + (Filled ? "ready" : "no ad filled"));
			return Filled;
		}

		public static void Show (string placement, ShowOptions options)
		{
			Debug.Log ("Advertisement.Show(" + placement + "): " + (Filled ? "watched" : "no ad filled"));
			options.resultCallback (Filled ? ShowResult.Finished : ShowResult.Failed);
		}
	}
}
