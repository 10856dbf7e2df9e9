/*
 * Relays Boom and Koniec to CamHG by SendMessage, so calls on this object reach the handlers of
 * the same names there.
 */
using UnityEngine;
 using System;

[Serializable]
public class camH : MonoBehaviour {
		public GameObject CamHG;
		// Use this for initialization
		public virtual void Start () {
		
		}
		
		// Update is called once per frame
		public virtual void Update () {
		
		}
		
		public virtual void Boom () {
			CamHG.SendMessage("Boom");
		}
		
		public virtual void Koniec () {
			CamHG.SendMessage("Koniec");
		}
}
