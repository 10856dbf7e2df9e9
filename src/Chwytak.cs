/*
 * Grab detector for the player. While nothing is carried, a trigger entering on layer 12 is stored
 * in obiekt and sets SPlayer.widzeObiekt; leaving clears both. WysylajInfoOobiekcie hands the
 * stored object to nosidlo and marks the player as carrying.
 */
using UnityEngine;
 using System;

[Serializable]
public class Chwytak : MonoBehaviour {
		
		public PlayerMoj SPlayer;
		public nosidlo Snosiedlo;
		public GameObject obiekt;
		// Use this for initialization
		public virtual void Start () {
		
		}
		
		// Update is called once per frame
		public virtual void Update () {
		
		}
		
		public virtual void OnTriggerEnter (Collider other) {
		if(other.gameObject.layer == 12){ //sprawdz czy to jest chwytalny
		// While nosze is true, enters and exits are ignored, so the carried reference stays put.
		if(SPlayer.nosze == false){
		        SPlayer.widzeObiekt = true;
		        obiekt = other.gameObject;
		        }
		}
		}
		
		public virtual void OnTriggerExit (Collider other) {
		if(other.gameObject.layer == 12){ //sprawdz czy to jest chwytalny
		if(SPlayer.nosze == false){
		        SPlayer.widzeObiekt = false;
		        obiekt = null;
		}
		}
		}
		
		
		
		/// <summary>
		/// Whatever obiekt holds is passed on as is, null included when nothing is in range.
		/// </summary>
		public virtual void WysylajInfoOobiekcie () {
		Snosiedlo.obiekt = obiekt;
		SPlayer.nosze = true;
		}
}
