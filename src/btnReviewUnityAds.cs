/*
 * Button that asks the myUnityAds singleton to show ads when clicked.
 */
using UnityEngine;

public class btnReviewUnityAds : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void OnClick () {
	  myUnityAds.instance.ShowAds();
	}
}
