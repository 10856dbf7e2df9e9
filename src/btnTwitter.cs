/*
 * Button that would open a fixed page in an EtceteraAndroid web view, but it destroys its own
 * object as soon as it starts.
 */
using UnityEngine;
 using System;

[Serializable]
public class btnTwitter : MonoBehaviour {
		// Use this for initialization
		public virtual void Start () {
		Destroy(gameObject);
		}
		
		public virtual void OnClick () {
		Prime31.EtceteraAndroid.showWebView("https://twitter.com/EvleDor");
		}
}
