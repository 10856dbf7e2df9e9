/*
 * Estimates how hard this body hits things and reacts according to the tag of what it hits.
 * FixedUpdate keeps a one-step-old velocity in NewVelocity, which the collision and trigger
 * handlers turn into an impact value. Each collision reports that value through Organizer.pac and
 * pacValue, at most once per 0.2 s through wyslanySaund and saund. Hits with F-tagged bodies wear
 * this body down and may destroy it; Szyba glass breaks above 2, En2 targets get Dostalem above 4,
 * and Sciana is only reported.
 */
using UnityEngine;
using System.Collections;
using System;

#region
[Serializable]
public class impactForce: MonoBehaviour {
	public Vector3 oldVelocity;
	public Vector3 NewVelocity;
	public float kruchosc;
	public float gestosc = 1f;
	public float liczba;
	public float liczbaWytrzymanychKolizji = 10f;
	public float SilaWytrzymImpaktu = 5f;
	public float imapktSila;
	public bool wyslanySaund;
	public bool a;
	public Rigidbody Rig;
	private float impactVelocityX;
	private float impactVelocityY;
	private float impactVelocity;
	private float impactForceV;

	public virtual void Start()
	{
		Rig = GetComponent<Rigidbody>();
	}

	public virtual void OnEnable()
	{
		Rig = GetComponent<Rigidbody>();
		base.StartCoroutine(this.saund());
	}

	public virtual void FixedUpdate()
	{
		// Below a speed of 0.1 the stored velocity is zeroed. Otherwise NewVelocity takes the
		// previous step's value before oldVelocity is updated, so during a collision callback it
		// holds the velocity from before the latest physics step.
		if (Rig.velocity.magnitude > 0.1f) {
			this.NewVelocity = this.oldVelocity;
			this.oldVelocity = Rig.velocity;
		} else {
			this.NewVelocity = Vector3.zero;
		}
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator saund()
	{
		// Clears wyslanySaund 0.2 s after a report; the flag a keeps a second wait from running at
		// the same time.
		if (this.wyslanySaund && !this.a) {
			this.a = true;
			yield return new WaitForSeconds(0.2f);
			this.a = false;
			this.wyslanySaund = false;
		}
	}

	public virtual void OnCollisionEnter(Collision other)
	{
		if (other.gameObject.GetComponent<Rigidbody>() != null && other.gameObject.tag == "F") {
			// The other F-tagged body must also carry impactForce, because its NewVelocity is read
			// directly.
			impactForce drugi = (impactForce)(other.gameObject.GetComponent(typeof(impactForce)));
			Vector3 drugiVelocity = drugi.NewVelocity;
			this.impactVelocityX = this.NewVelocity.x - drugiVelocity.x;
			this.impactVelocityX = this.impactVelocityX * Mathf.Sign(this.impactVelocityX);
			this.impactVelocityY = this.NewVelocity.y - drugiVelocity.y;
			this.impactVelocityY = this.impactVelocityY * Mathf.Sign(this.impactVelocityY);
			// Sum of the absolute X and Y differences, with Z ignored. Self (3, −2) against other
			// (1, 0) gives 2 + 2 = 4, and masses 2 and 1.5 make the force 12.
			this.impactVelocity = this.impactVelocityX + this.impactVelocityY;
			this.impactForceV = this.impactVelocity * base.GetComponent<Rigidbody>().mass * other.gameObject.GetComponent<Rigidbody>().mass;
			this.impactForceV = this.impactForceV * Mathf.Sign(this.impactForceV);
			float impS = this.SilaWytrzymImpaktu - this.impactForceV;
			this.imapktSila = this.impactForceV;
			if (!this.wyslanySaund) {
				this.wyslanySaund = true;
				base.StartCoroutine(this.saund());
				Organizer.pac = true;
				Organizer.pacValue = this.impactForceV;
			}
			// impS appears on both sides, so this reduces to mass − kruchosc > other mass; with
			// masses 2 and 1.5 and kruchosc 0, the hit is counted.
			if (impS + (base.GetComponent<Rigidbody>().mass - this.kruchosc) > other.gameObject.GetComponent<Rigidbody>().mass + impS) {
				this.liczba++;
				// Destroyed only after more than liczbaWytrzymanychKolizji counted hits, and only
				// on a hit whose force exceeds SilaWytrzymImpaktu: force 12 against 5 gives impS
				// −7.
				if (this.liczba > this.liczbaWytrzymanychKolizji && impS < 0f) {
					UnityEngine.Object.Destroy(this.gameObject);
				}
			}
		} else if (other.gameObject.tag == "Szyba") {
			this.impactVelocityX = this.NewVelocity.x;
			this.impactVelocityX = this.impactVelocityX * Mathf.Sign(this.impactVelocityX);
			this.impactVelocityY = this.NewVelocity.y;
			this.impactVelocityY = this.impactVelocityY * Mathf.Sign(this.impactVelocityY);
			this.impactVelocity = this.impactVelocityX + this.impactVelocityY;
			// Against this target only this body's velocity and mass count: (1.5, −0.5) with mass
			// 2 gives 4, which breaks the glass and sets Organizer.szklo.
			this.impactForceV = this.impactVelocity * base.GetComponent<Rigidbody>().mass * 1f;
			this.impactForceV = this.impactForceV * Mathf.Sign(this.impactForceV);
			this.imapktSila = this.impactForceV;
			if (!this.wyslanySaund) {
				this.wyslanySaund = true;
				base.StartCoroutine(this.saund());
				Organizer.pac = true;
				Organizer.pacValue = this.impactForceV;
			}
			if (this.impactForceV > 2f) {
				UnityEngine.Object.Destroy(other.gameObject);
				Organizer.szklo = true;
			}
		} else if (other.gameObject.tag == "En2") {
			this.impactVelocityX = this.NewVelocity.x;
			this.impactVelocityX = this.impactVelocityX * Mathf.Sign(this.impactVelocityX);
			this.impactVelocityY = this.NewVelocity.y;
			this.impactVelocityY = this.impactVelocityY * Mathf.Sign(this.impactVelocityY);
			this.impactVelocity = this.impactVelocityX + this.impactVelocityY;
			this.impactForceV = this.impactVelocity * base.GetComponent<Rigidbody>().mass * 1f;
			this.impactForceV = this.impactForceV * Mathf.Sign(this.impactForceV);
			this.imapktSila = this.impactForceV;
			if (!this.wyslanySaund) {
				this.wyslanySaund = true;
				base.StartCoroutine(this.saund());
				Organizer.pac = true;
				Organizer.pacValue = this.impactForceV;
			}
			// The threshold is higher than for glass, so the same force of 4 would not pass here.
			if (this.impactForceV > 4f) {
				other.gameObject.SendMessage("Dostalem");
			}
		} else if (other.gameObject.tag == "Sciana") {
			this.impactVelocityX = this.NewVelocity.x;
			this.impactVelocityX = this.impactVelocityX * Mathf.Sign(this.impactVelocityX);
			this.impactVelocityY = this.NewVelocity.y;
			this.impactVelocityY = this.impactVelocityY * Mathf.Sign(this.impactVelocityY);
			this.impactVelocity = this.impactVelocityX + this.impactVelocityY;
			this.impactForceV = this.impactVelocity * base.GetComponent<Rigidbody>().mass * 1f;
			this.impactForceV = this.impactForceV * Mathf.Sign(this.impactForceV);
			this.imapktSila = this.impactForceV;
			if (!this.wyslanySaund) {
				this.wyslanySaund = true;
				base.StartCoroutine(this.saund());
				Organizer.pac = true;
				Organizer.pacValue = this.impactForceV;
			}
		}
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Szyba") {
			this.impactVelocityX = this.NewVelocity.x;
			this.impactVelocityX = this.impactVelocityX * Mathf.Sign(this.impactVelocityX);
			this.impactVelocityY = this.NewVelocity.y;
			this.impactVelocityY = this.impactVelocityY * Mathf.Sign(this.impactVelocityY);
			this.impactVelocity = this.impactVelocityX + this.impactVelocityY;
			this.impactForceV = this.impactVelocity * base.GetComponent<Rigidbody>().mass * 1f;
			this.impactForceV = this.impactForceV * Mathf.Sign(this.impactForceV);
			this.imapktSila = this.impactForceV;
			// Trigger glass is sent Dostalem instead of being destroyed, and no sound is reported.
			if (this.impactForceV > 2f) {
				other.gameObject.SendMessage("Dostalem");
			}
		}
	}

	public virtual void OnCollisionExit(Collision other)
	{
	}

    
    

}
#endregion
