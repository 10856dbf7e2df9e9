/*
 * Shows a pop-up over a hit point. D plays an alarm whose pitch rises with Org.hiyPolic, writes
 * that count into two labels, launches one of the pooled CzapPolic caps upward from the hit
 * position and plays this object's animation. While obliczaj is set, LateUpdate keeps the object
 * over that world point by projecting it from worldCamera into guiCamera's space. After five
 * seconds D turns tracking off and hides both the pop-up and the cap.
 */
using UnityEngine;
using System.Collections;
using System;

#region
[Serializable]
public class HitCombo: MonoBehaviour {
	public Vector3 TargetS;
	public Camera worldCamera;
	public Camera guiCamera;
	public Transform trans;
	public bool obliczaj;
	public GameObject sourceA;
	public AudioClip AlarmSource;
	public UILabel numerL;
	public GameObject partikle;
	public Org OrgS;
	public GameObject[] CzapPolic;
	public int wybrCzapka;
	public UILabel numerLLeng;
	public GameObject LengObj;
	public GameObject obj1;
	public GameObject obj2;
	public GameObject obj3;

	public virtual void Awake()
	{
		this.trans = base.transform;
	}

	public virtual void Update()
	{
	}

	public virtual void LateUpdate()
	{
		// Going through viewport space maps the world point onto the GUI camera whatever the two
		// cameras' settings; only X and Y are written, so the object keeps its own Z.
		if (this.obliczaj) {
			Vector3 punkt = this.worldCamera.WorldToViewportPoint(this.TargetS);
			punkt = this.guiCamera.ViewportToWorldPoint(punkt);
			ExtensionMethods.PosY(this.trans, punkt.y);
			ExtensionMethods.PosX(this.trans, punkt.x);
		}
	}

	public virtual IEnumerator D(Vector3 pozycja)
	{
		this.sourceA.GetComponent<AudioSource>().clip = this.AlarmSource;
		// Pitch grows by 0.4 per count: hiyPolic 3 gives 0.5 + 3 / 2.5 = 1.7.
		this.sourceA.GetComponent<AudioSource>().pitch = 0.5f + (float)Org.hiyPolic / 2.5f;
		this.sourceA.GetComponent<AudioSource>().Play();
		this.numerL.text = Org.hiyPolic.ToString();
		this.numerLLeng.text = Org.hiyPolic.ToString();
		if (Org.hiyPolic == 3) {
			this.OrgS.PolicTrzy = true;
		}
		if (this.OrgS.PolicPiec) {
			this.OrgS.PolicTrzy = true;
		}
		// Cycles the cap index 0, 1, 2, 0, so CzapPolic needs at least three entries.
		if (this.OrgS.czapPolicId <= 1) {
			this.OrgS.czapPolicId++;
		} else {
			this.OrgS.czapPolicId = 0;
		}
		Org.destrScore += 20f;
		this.CzapPolic[this.OrgS.czapPolicId].SetActive(true);
		// wybrCzapka records the cap shown here so it can be hidden once the wait ends.
		this.wybrCzapka = this.OrgS.czapPolicId;
		this.CzapPolic[this.OrgS.czapPolicId].transform.position = pozycja;
		(this.CzapPolic[this.OrgS.czapPolicId].GetComponent(typeof(Rigidbody)) as Rigidbody).velocity = Vector3.zero;
		(this.CzapPolic[this.OrgS.czapPolicId].GetComponent(typeof(Rigidbody)) as Rigidbody).AddForce(new Vector3(0f, 2f, 0f), ForceMode.Impulse);
		this.TargetS = pozycja;
		this.obliczaj = true;
		base.GetComponent<Animation>().Play();
		this.LengObj.SetActive(false);
		if (Org.instance.ObslMenuS.WybranyJezyk == 0) {
			this.obj1.SetActive(true);
			this.obj2.SetActive(true);
			this.obj3.SetActive(true);
		} else if (Org.instance.ObslMenuS.WybranyJezyk != 0) {
			this.obj1.SetActive(false);
			this.obj2.SetActive(false);
			this.obj3.SetActive(false);
			this.LengObj.SetActive(true);
			this.LengObj.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
			iTween.ScaleTo(LengObj, iTween.Hash(new object[] {"y", 1.4f, "x",1.4f, "z",1.4f, "time",1.5f, "islocal",true, "easetype", "easeOutElastic", "ignoretimescale", true}));
		}
		yield return new WaitForSeconds(5f);
		this.obliczaj = false;
		base.gameObject.SetActive(false);
		this.CzapPolic[this.wybrCzapka].SetActive(false);
	}
}
#endregion
