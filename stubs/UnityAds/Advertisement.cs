// Stand-in for the Unity Ads service: it is asked for a video, prints the question and never has one to show.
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
		public static bool IsReady (string placement)
		{
			Debug.Log ("Advertisement.IsReady(" + placement + "): no ad filled");
			return false;
		}

		public static void Show (string placement, ShowOptions options)
		{
			Debug.Log ("Advertisement.Show(" + placement + "): no ad filled");
			options.resultCallback (ShowResult.Failed);
		}
	}
}
