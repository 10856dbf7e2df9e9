/*
 * Moves a helicopter that descends toward the player while the player is below it and, once the
 * player is above, fires rockets from one side after a warning. Update starts Move every frame.
 * Move rereads the difficulty through Trudnosc, then either descends with proximity audio or
 * starts Strzelaj and Losuj. The flags strzelam, dajFory and blokuj stop overlapping calls from
 * firing twice or cutting the pause short.
 */
using UnityEngine;
using System.Collections;
using System;

#region
[Serializable]
public class helikopter: MonoBehaviour {
	public Vector3 pozPocz;
	public Transform trans;
	public float speed = 1f;
	public Org OrgS;
	public GameObject raketaL;
	public GameObject rakietaR;
	public Transform LufaR;
	public Transform LufaL;
	public bool strzelam;
	public AudioClip heliAudio;
	public AudioClip RakietAudio;
	public GameObject Source4;
	public GameObject Source3;
	public int kierR;
	public float wyhyl = 1.12f;
	public GameObject pocisk;
	public bool wylsowane;
	public float fory = 5f;
	public bool dajFory;
	public GameObject ostrzegL;
	public GameObject ostrzegR;
	public float odleglosc;
	public bool blokuj;
	private float idS;

	public virtual void Awake()
	{
		this.trans = base.transform;
		this.OrgS.heliPozPocz = this.trans.position;
	}

	public virtual void Update()
	{
		base.StartCoroutine(this.Move());
	}

	public virtual void Trudnosc()
	{
		// Bounds are strict, so a floor of exactly 20, 50, 150, 250 or 500 matches no branch and
		// keeps the previous values; floor 100 gives a pause of 8 s and speed 4.
		if (this.OrgS.numerPietra < 20f) {
			this.fory = 5f;
			this.speed = 2f;
		}
		if (this.OrgS.numerPietra > 20f && this.OrgS.numerPietra < 50f) {
			this.fory = 5f;
			this.speed = 2f;
		}
		if (this.OrgS.numerPietra > 50f && this.OrgS.numerPietra < 150f) {
			this.fory = 8f;
			this.speed = 4f;
		}
		if (this.OrgS.numerPietra > 150f && this.OrgS.numerPietra < 250f) {
			this.fory = 3f;
			this.speed = 5f;
		}
		if (this.OrgS.numerPietra > 250f && this.OrgS.numerPietra < 500f) {
			this.fory = 1f;
			this.speed = 8f;
		}
		if (this.OrgS.numerPietra > 500f) {
			this.fory = 0.1f;
			this.speed = 20f;
		}
	}

	public virtual IEnumerator Move()
	{
		this.Trudnosc();
		if (Org.PozYou.y < this.trans.position.y && Org.intro && !this.dajFory) {
			ExtensionMethods.PosY(this.trans, this.trans.position.y - this.speed * Time.deltaTime);
			// Squared distance, so the 20 limit means about 4.47 units; volume is 0.01 + 6 / d²,
			// so d² = 10 gives 0.61.
			this.odleglosc = (Org.PozYou - this.trans.position).sqrMagnitude;
			if (this.odleglosc < 20f) {
				if (!base.GetComponent<AudioSource>().isPlaying) {
					base.GetComponent<AudioSource>().Play();
				}
				base.GetComponent<AudioSource>().volume = 0.01f + 6f / this.odleglosc;
			}
		} else if (Org.PozYou.y > this.trans.position.y && !this.strzelam && Org.intro && !Org.wKasynie) {
			base.StartCoroutine(this.Strzelaj());
			base.StartCoroutine(this.Losuj());
			this.dajFory = true;
		}
		// Strzelaj sets strzelam before its first yield, so this pause of fory seconds begins only
		// on a later frame, after the volley ends; blokuj keeps the pause from being started
		// twice.
		if (this.dajFory && !this.strzelam && !this.blokuj) {
			this.blokuj = true;
			yield return new WaitForSeconds(this.fory);
			this.blokuj = false;
			this.dajFory = false;
		}
	}

	public virtual IEnumerator Strzelaj()
	{
		this.strzelam = true;
		// idS alternates 1, 2, 1, 2 from its start at 0, switching the rocket sound between
		// Source4 and Source3.
		if (this.idS <= 1f) {
			this.idS++;
		} else {
			this.idS = 1f;
		}
		float odl = UnityEngine.Random.Range(-this.wyhyl, this.wyhyl);
		// Losuj is started after this call, so on the first volley kierR still holds its field
		// value; with 0, neither side fires and only the final wait runs.
		if (this.kierR == 1) {
			ExtensionMethods.PosY(this.LufaR.transform, this.trans.position.y + odl);
			this.ostrzegR.SetActive(true);
			this.ostrzegR.SendMessage("anim", this.LufaR);
			yield return new WaitForSeconds(1f);
			base.GetComponent<AudioSource>().Stop();
			// strzelam is public and is rechecked after the one-second warning.
			if (this.strzelam) {
				if (this.idS == 1f) {
					this.Source4.GetComponent<AudioSource>().clip = this.RakietAudio;
					this.Source4.GetComponent<AudioSource>().Play();
				}
				if (this.idS == 2f) {
					this.Source3.GetComponent<AudioSource>().clip = this.RakietAudio;
					this.Source3.GetComponent<AudioSource>().Play();
				}
				this.pocisk = (GameObject)UnityEngine.Object.Instantiate(this.rakietaR, this.LufaR.transform.position, this.LufaR.transform.rotation);
			}
		} else if (this.kierR == 2) {
			ExtensionMethods.PosY(this.LufaL.transform, this.trans.position.y + odl);
			this.ostrzegL.SetActive(true);
			this.ostrzegL.SendMessage("anim", this.LufaL);
			yield return new WaitForSeconds(1f);
			if (this.strzelam) {
				base.GetComponent<AudioSource>().Stop();
				if (this.idS == 1f) {
					this.Source4.GetComponent<AudioSource>().clip = this.RakietAudio;
					this.Source4.GetComponent<AudioSource>().Play();
				}
				if (this.idS == 2f) {
					this.Source3.GetComponent<AudioSource>().clip = this.RakietAudio;
					this.Source3.GetComponent<AudioSource>().Play();
				}
				this.pocisk = (GameObject)UnityEngine.Object.Instantiate(this.raketaL, this.LufaL.transform.position, this.LufaL.transform.rotation);
			}
		}
		// Random rest of 0.1 to 3.9 s before the next volley may start.
		yield return new WaitForSeconds(UnityEngine.Random.Range(0.1f, 3.9f));
		this.strzelam = false;
	}

	public virtual IEnumerator Losuj()
	{
		// Keeps the chosen side for at least 8 s: 1 uses LufaR and rakietaR, 2 uses LufaL and
		// raketaL.
		if (!this.wylsowane) {
			this.wylsowane = true;
			this.kierR = UnityEngine.Random.Range(1, 3);
			yield return new WaitForSeconds(8f);
			this.wylsowane = false;
		}
	}
    

}
#endregion
