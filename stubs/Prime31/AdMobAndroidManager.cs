// Stand-in for Prime31's AdMobAndroidManager: the banner events. With no fill, only the failure is ever raised.
using System;

namespace Prime31
{
	public static class AdMobAndroidManager
	{
		public static event Action receivedAdEvent;
		public static event Action<string> failedToReceiveAdEvent;
		public static event Action leavingApplicationEvent;

		internal static void failedToReceiveAd(string error)
		{
			if (failedToReceiveAdEvent != null)
			{
				failedToReceiveAdEvent(error);
			}
		}
	}
}
