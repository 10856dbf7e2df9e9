/*
 * Drives an enemy that stays idle until widze is set, then walks toward the player along X and may
 * pick up and throw a TV object. Only while the enemy is visible does Update call Move. Move
 * starts Co1Sek every frame; that cycle runs once per second, pulses the sensor, rolls randLiczba
 * and, when widze is set, starts Widze to wake up and walk. The throw runs through Sprawdz,
 * Chwytam, Rzut and Koniec, relayed from animation events by HomerAnim, after MamTv has handed
 * over the TV.
 */
using UnityEngine;
using System;
using System.Collections;

#region
[Serializable]
public class Homer : MonoBehaviour {
	public GameObject KontGame;
	public bool widzialny;
	public GameObject zlaGlowa;
	public GameObject DobraGlowa;
	public bool widze;
	public bool a;
	public Vector3 pozPocz;
	public float rotPocz;
	public Transform trans;
	public float speed = 0.3f;
	public GameObject PuffPartikle;
	public GameObject czujnik;
	public GameObject tVZaslpeka;
	public GameObject TVKill;
	public Transform HoldRZut;
	public bool test;
	public bool rzycamAA;
	public GameObject KontAnim;
	public GameObject czujnikTv;
	public bool bedeRzuc;
	public GameObject tvMy;
	public BoxCollider myKolider;
	public bool ide;
	public wLocieKill WlocieSkr;
	public Transform Kont;
	public int randLiczba;

	public virtual void Awake()
	{
		this.trans = base.transform;
		this.pozPocz = this.trans.localPosition;
		// Starting position and Y angle are kept so Reset can put the enemy back.
		this.rotPocz = this.Kont.localEulerAngles.y;
		this.tVZaslpeka.SetActive(false);
		this.czujnikTv.SetActive(false);
		myKolider = (BoxCollider)(base.gameObject.GetComponent(typeof(BoxCollider)));
		// X, Z and rotation are frozen while idle; Widze lifts only the X lock once it starts
		// walking.
		base.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionX;
	}

	public virtual void Update()
	{
		if (this.widzialny) {
			this.Move();
		}
		if (this.test) {
			this.test = false;
			this.Rzut();
		}
	}

	public virtual void OnBecameInvisible()
	{
		this.widzialny = false;
		this.KontGame.SetActive(false);
	}

	public virtual void OnBecameVisible()
	{
		this.widzialny = true;
		this.KontGame.SetActive(true);
	}
		
	public virtual void Reset()
	{
		this.a = false;
		this.widze = false;
		this.DobraGlowa.SetActive(true);
		this.zlaGlowa.SetActive(false);
		this.trans.localPosition = this.pozPocz;
		ExtensionMethods.locRotEulY(this.Kont, this.rotPocz);
		this.tVZaslpeka.SetActive(false);
		this.czujnikTv.SetActive(false);
		this.KontAnim.GetComponent<Animation>().Play("OglTv");
		this.bedeRzuc = false;
		this.rzycamAA = false;
		this.czujnik.SetActive(true);
		myKolider.size = new Vector3(myKolider.size.x, 0.19f, myKolider.size.z);
		base.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionX;
		this.ide = false;
		base.GetComponent<Rigidbody>().isKinematic = false;
	}

	public virtual void Move()
	{
		// Started every frame, but Co1Sek's flag a turns every call into a no-op until the running
		// cycle ends.
		base.StartCoroutine(this.Co1Sek());
		if (this.ide && Org.PozYou.x > this.trans.position.x) {
			this.trans.Translate(this.speed * Time.deltaTime, 0f, 0f);
			// Facing changes only when randLiczba is 1. Setting it to 2 blocks further turns until
			// Co1Sek rolls again, so the enemy turns at most once per cycle.
			if (this.Kont.localRotation.y != 0f && this.randLiczba == 1) {
				ExtensionMethods.LocRotY(this.Kont, 0f);
				this.randLiczba = 2;
			}
		} else if (this.ide && Org.PozYou.x < this.trans.position.x) {
			this.trans.Translate(-this.speed * Time.deltaTime, 0f, 0f);
			if (this.Kont.localRotation.y != 180f && this.randLiczba == 1) {
				ExtensionMethods.LocRotY(this.Kont, 180f);
				this.randLiczba = 2;
			}
		}
		if (Org.Pzabity && this.ide) {
			this.ide = false;
			this.KontAnim.GetComponent<Animation>().CrossFade("Stoi");
		}
	}

	public virtual IEnumerator Co1Sek()
	{
		if (!this.a) {
			this.a = true;
			
			this.randLiczba = UnityEngine.Random.Range(1, 3);
			if (this.widze && !this.rzycamAA) {
				this.rzycamAA = true;
				base.StartCoroutine(this.Widze());
			}
			// Each cycle clears widze and turns the sensor off for 0.2 s, so widze stays set only
			// if something sets it again after that.
			if (this.czujnik.activeSelf) {
				this.czujnik.SetActive(false);
				this.widze = false;
				yield return new WaitForSeconds(0.2f);
				this.czujnik.SetActive(true);
			}
			yield return new WaitForSeconds(1f);
			this.a = false;
			this.rzycamAA = false;
		}
	}

	public virtual void Dostalem()
	{
		base.gameObject.SetActive(false);
		UnityEngine.Object.Instantiate(this.PuffPartikle, this.trans.position, this.trans.rotation);
	}

	public virtual IEnumerator Widze()
	{
		// Wakes only from idle: skipped while a throw is pending or the enemy is already walking,
		// but the 3 s wait below still runs.
		if (!this.bedeRzuc && !this.ide) {
			this.KontAnim.GetComponent<Animation>().CrossFade("Wstaje");
			this.zlaGlowa.SetActive(true);
			this.DobraGlowa.SetActive(false);
			yield return new WaitForSeconds(0.2f);
			GetComponent<Rigidbody>().constraints = (RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionZ);
			this.ide = true;
			this.KontAnim.GetComponent<Animation>().CrossFade("Idzie");
			myKolider.size = new Vector3(myKolider.size.x, 0.50f, myKolider.size.z);

		}
		yield return new WaitForSeconds(3f);
		// After 3 s the Stoi clip plays unless a throw is pending; ide is left as it is.
		if (!this.bedeRzuc) {
			this.KontAnim.GetComponent<Animation>().CrossFade("Stoi");
		}
	}

	public virtual void Sprawdz()
	{
		this.czujnikTv.SetActive(true);
	}

	public virtual void MamTv(GameObject tv)
	{
		// Stops walking and stores the TV so that Chwytam and Rzut, called later, act on it.
		this.KontAnim.GetComponent<Animation>().CrossFade("Rzuca");
		this.bedeRzuc = true;
		this.tvMy = tv;
		this.ide = false;
	}

	public virtual void Chwytam()
	{
		this.tvMy.GetComponent<Rigidbody>().isKinematic = true;
		this.tvMy.GetComponent<Collider>().isTrigger = true;
		this.tvMy.transform.parent = this.HoldRZut;
		this.tvMy.transform.localPosition = Vector3.zero;
		print("Chwytam");
	}

	public virtual void Rzut()
	{
		this.tVZaslpeka.SetActive(false);
		this.tvMy.GetComponent<Rigidbody>().isKinematic = false;
		this.tvMy.GetComponent<Collider>().isTrigger = false;
		// The thrown TV must carry wLocieKill, which is enabled here with wLocie set and Power
		// cleared.
		wLocieKill wLocieS = (wLocieKill)(this.tvMy.GetComponent(typeof(wLocieKill)));
		this.tvMy.transform.parent = null;
		wLocieS.wLocie = true;
		wLocieS.Power = false;
		wLocieS.enabled = true;
	}

	public virtual IEnumerator Koniec()
	{
		this.KontAnim.GetComponent<Animation>().CrossFade("Stoi");
		yield return new WaitForSeconds(0.5f);
		// Walking resumes only if MamTv set up a throw, and the TV sensor is turned back on at the
		// same time.
		if (this.bedeRzuc) {
			this.czujnikTv.SetActive(true);
			this.KontAnim.GetComponent<Animation>().CrossFade("Idzie");
			this.ide = true;

		}
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		// Hits from layer 10 or 20 kill the enemy, but only while it is active.
		if (other.gameObject.layer == 10 && base.gameObject.activeSelf || other.gameObject.layer == 20 && base.gameObject.activeSelf) {
			this.Dostalem();
		}
	}

    
}
#endregion
