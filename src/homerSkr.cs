/*
 * Runs an enemy that draws a beam from its Tv to its pilot transform while Wlacz has switched it
 * on. Dostalem removes the enemy when the player is more than 0.8 below it, when the Tv is gone,
 * when it has taken liczbKol collisions, or when a layer 13 or 19 trigger enters. Dostalem plays
 * KillSound on the shared Org.Asource2, spawns Partikle and destroys the glow, the beam and this
 * object.
 */
using UnityEngine;
using System;

#region
[Serializable]
public class homerSkr: MonoBehaviour {
	public GameObject Tv;
	public Transform TvTrans;
	public GameObject Promien;
	public Transform PromienTr;
	public Transform PromTramns;
	public Transform pilot;
	public float dyst;
	public int liczbKol = 3;
	public bool wlacz;
	public GameObject blask;
	public AudioClip KillSound;
	public GameObject Partikle;
	public Transform trans;

	public virtual void Start()
	{
		this.trans = this.gameObject.transform;
		this.PromienTr = this.Promien.transform;
	}

	public virtual void Update()
	{
		this.ObliczProm();
	}

	public virtual void ObliczProm()
	{
		if (Org.PozYou.y + 0.8f < this.trans.position.y) {
			this.Dostalem();
		}
		if (this.wlacz) {
			// Unity's null check is also true once Tv has been destroyed, which ends this enemy
			// too.
			if (this.Tv != null) {
				if (!this.blask.activeSelf) {
					this.Promien.SetActive(true);
				}
				if (!this.blask.activeSelf) {
					this.blask.SetActive(true);
				}
				this.dyst = Vector3.Distance(this.TvTrans.position, this.pilot.position);
				// Y scale is twice the Tv-to-pilot distance, so objects 1.5 units apart give 3.
				this.PromTramns.localScale = new Vector3(1f, this.dyst * 2f, 1f);
				Vector3 endS = this.pilot.position - this.TvTrans.position;
				endS = endS.normalized;
				endS.z = 360f;
				this.PromTramns.rotation = Quaternion.LookRotation(endS, new Vector3(0f, 0f, 1f));

			} else {
				
				this.Dostalem();
			}

		} else if (!this.wlacz) {
			if (this.Promien.activeSelf) {
				this.Promien.SetActive(false);
			}
			if (this.blask != null && this.blask.activeSelf) {
				this.blask.SetActive(false);
			}
		}
	}

	public virtual void Wlacz()
	{
		this.wlacz = true;
	}

	public virtual void Wylacz()
	{
		this.wlacz = false;
	}

	public virtual void OnCollisionEnter(Collision other)
	{
		this.liczbKol--;
		// Every collision counts, whatever it hits; with the default of 3, the third one kills.
		if (this.liczbKol <= 0) {
			this.Dostalem();
		}
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.layer == 13 || other.gameObject.layer == 19) {
			this.Dostalem();
		}
	}

	public virtual void Dostalem()
	{
		(Org.Asource2.GetComponent(typeof(AudioSource)) as AudioSource).clip = this.KillSound;
		(Org.Asource2.GetComponent(typeof(AudioSource)) as AudioSource).Play();
		UnityEngine.Object.Instantiate(this.Partikle, this.transform.position, this.transform.rotation);
		UnityEngine.Object.Destroy(this.blask);
		UnityEngine.Object.Destroy(this.Promien);
		UnityEngine.Object.Destroy(this.gameObject);
	}
}
#endregion
