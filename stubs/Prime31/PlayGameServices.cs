// Stand-in for Prime31's PlayGameServices: the player is never signed in.
using UnityEngine;

namespace Prime31
{
	public static class PlayGameServices
	{
		public static bool isSignedIn()
		{
			return false;
		}

		public static void submitScore(string leaderboardId, long score, string tag)
		{
			Debug.Log("PlayGameServices.submitScore(" + leaderboardId + ", " + score + "): refused, not signed in");
		}
	}
}
