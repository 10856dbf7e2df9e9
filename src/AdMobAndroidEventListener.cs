/*
 * Banner listener: JestBaner is raised when a banner arrives and BylKlik when the player taps it;
 * AndrObsluga reads and clears both.
 */
using Prime31;
using UnityEngine;

public class AdMobAndroidEventListener : MonoBehaviour
{
	public bool JestBaner;

	public bool BylKlik;

	private void OnEnable()
	{
		AdMobAndroidManager.receivedAdEvent += receivedAdEvent;
		AdMobAndroidManager.failedToReceiveAdEvent += failedToReceiveAdEvent;
		AdMobAndroidManager.leavingApplicationEvent += leavingApplicationEvent;
	}

	private void OnDisable()
	{
		AdMobAndroidManager.receivedAdEvent -= receivedAdEvent;
		AdMobAndroidManager.failedToReceiveAdEvent -= failedToReceiveAdEvent;
		AdMobAndroidManager.leavingApplicationEvent -= leavingApplicationEvent;
	}

	private void receivedAdEvent()
	{
		JestBaner = true;
	}

	private void failedToReceiveAdEvent(string blad)
	{
		JestBaner = false;
	}

	private void leavingApplicationEvent()
	{
		BylKlik = true;
	}
}
