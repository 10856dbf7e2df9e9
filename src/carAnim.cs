/*
 * Relays HydrantHit and BoomCar to obsAnim by SendMessage. CarRozwalony makes the renderer on
 * carRozw visible.
 */
using UnityEngine;
 using System;

[Serializable]
public class carAnim : MonoBehaviour {

		public GameObject obsAnim; //obiekt wyzwalajacy animacje
		public GameObject carRozw;
		// Use this for initialization
		public virtual void Start () {
		
		}
		
		// Update is called once per frame
		public virtual void Update () {
		
		}
		
		public virtual void HydrantHit () {
			obsAnim.SendMessage("HydrantHit");
		}
		
		public virtual void CarRozwalony () {
		// Only the renderer is switched on; the carRozw object itself must already be active to
		// show.
		carRozw.GetComponent<Renderer>().enabled = true;
		}
		
		public virtual void BoomCar () {
			obsAnim.SendMessage("BoomCar");
		}
}
