/*
 * Button that sends Zamknij to the Matka object when clicked.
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
			Matka.SendMessage("Zamknij");
		}
}
