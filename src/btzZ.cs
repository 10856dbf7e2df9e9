/*
 * Close button that sends Wylacz to the Matka object (the missions table button) when clicked.
 */
using UnityEngine;
 using System;

[Serializable]
public class btzZ : MonoBehaviour {

	public GameObject Matka;
		// Use this for initialization
		public virtual void Start () {
		}
		
		public virtual void OnClick () {
			Matka.SendMessage("Wylacz");
		}
}
