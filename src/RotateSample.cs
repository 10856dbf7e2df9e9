using UnityEngine;

public class RotateSample : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// 0.25 x axis turn.
		// easeInOutBack easing function.
		// 0.4 second delay.
		
		iTween.RotateBy(gameObject, iTween.Hash("x", .25, "easeType", "easeInOutBack",
			"loopType", "pingPong", "delay", .4));
	}
}
