using UnityEngine;

public class MoveSample : MonoBehaviour {
	// Use this for initialization
	void Start () {

		// 0.1 second delay.

		iTween.MoveBy (gameObject, iTween.Hash("x", 2, "easeType", "easeInOutExpo", 
			"loopType", "pingPong", "delay", .1));
	}
}
