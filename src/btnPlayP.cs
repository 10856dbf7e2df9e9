/*
 * Resume button handler. It calls the Android helper first, then runs Wznow. Wznow restores the
 * velocity stored on the btnpauza component, hides the mission panel and clears Org.Pauza. It then
 * slides the buttons back and, after a short wait, swaps them for the pause button and plays a
 * plop sound.
 */
using UnityEngine;
 using System.Collections;
 using System.Collections.Generic;
 using System;

[Serializable]
public class btnPlayP : MonoBehaviour {
	public GameObject PauzaBtn;
	public GameObject KoniecBtn;
	public GameObject sourceA;
	public AudioClip AudioPlop;
	public bool pocz = false;
	public bool rozw = false;
	public GameObject MisionObj;
		// Use this for initialization
		public virtual void Start () 
		{
		}
		
		/// <summary>
		/// The Android call happens at once; the resume steps live in Wznow, whose enumerator is
		/// returned.
		/// </summary>
		public virtual IEnumerator OnClick () {
		getPlayGame ();
		return Wznow ();
		}
		
		IEnumerator Wznow () {
			if(Org.instance.YouSkr!=null&&Org.instance.PlayerWgrze!= null){
			if(Org.instance.PlayerWgrze.GetComponent<Rigidbody>().useGravity&&Org.instance.PlayerWgrze.GetComponent<Rigidbody>().GetComponent<Rigidbody>().isKinematic==false){
			// Restores btnpauza.predkosc under the same gravity and non-kinematic test used when
			// it was saved.
			Org.instance.PlayerWgrze.GetComponent<Rigidbody>().velocity = ((btnpauza)PauzaBtn.GetComponent(typeof(btnpauza))).predkosc;
			}
			}
			
			MisionObj.SetActive(false);
		
			Org.Pauza = false;
			iTween.MoveTo (gameObject, iTween.Hash ("x",0, "time",0.2f,"islocal",true,"easetype", "easeInOutQuad","ignoretimescale",true));
			iTween.MoveTo (KoniecBtn, iTween.Hash ("x",0, "time",0.2f,"islocal",true,"easetype", "easeInOutQuad","ignoretimescale",true));
			iTween.MoveTo (MisionObj, iTween.Hash ("x",-500, "time",0.4f,"islocal",true,"easetype", "easeInOutQuad","ignoretimescale",true));
			// Waits 0.2 s, the length of the button tweens, before disabling them; WaitForSeconds
			// counts scaled time.
			yield return new WaitForSeconds (0.2f);
			gameObject.SetActive(false);
			KoniecBtn.SetActive(false);
			PauzaBtn.SetActive (true);
			// The plop plays on sourceA's AudioSource once the pause button is visible again.
			sourceA.GetComponent<AudioSource>().clip = AudioPlop;
			sourceA.GetComponent<AudioSource>().Play();
		}
		
		public void getPlayGame ()
	{
		AndroidJavaObject skrypt = new AndroidJavaObject("com.evberia.thief.Utils", new object[0]);
		skrypt.CallStatic("playgame", new object[0]);
	}
}
