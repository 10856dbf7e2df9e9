/*
 * Reset button that only sets the static Org.Reset flag when clicked.
 */
using UnityEngine;
 using System;

[Serializable]
public class btnReset : MonoBehaviour {
		// Use this for initialization
		public virtual void Start () {
		
		}
		
		// Update is called once per frame
		public virtual void Update () {
		
		}
		
		public virtual void OnClick () {
		Org.Reset=true;
		}
}
