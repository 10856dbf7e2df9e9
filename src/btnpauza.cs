/*
 * Pause button handler. When tapped, it saves the player rigidbody's velocity, hides itself and
 * shows the end and play buttons springing apart. It then raises the mission panel, sets the
 * static Org.Pauza flag and calls the Android helper. btnPlayP reads the saved velocity back on
 * resume. Every tween passes ignoretimescale, so it animates regardless of Time.timeScale.
 */
using UnityEngine;
 using System;

[Serializable]
public class btnpauza : MonoBehaviour {
	public GameObject KoniecBtn;
	public GameObject Playbtn;
	public GameObject MisionObj;
	public GameObject PasekM1;
	public GameObject PasekM2;
	public GameObject PasekM3;
	/// <summary>
	/// Velocity captured at pause and copied back onto the player by btnPlayP on resume; it keeps
	/// its previous value when no velocity is captured.
	/// </summary>
	public Vector3 predkosc;
		// Use this for initialization
		public virtual void Awake () {
		}
		
		public virtual void Start () {
		}
		
		// Update is called once per frame
		public virtual void Update () {
		}
		
		public virtual void OnClick () {
			if(Org.instance.YouSkr!=null&&Org.instance.PlayerWgrze!= null){
			// Only a body with gravity on and isKinematic off has its velocity stored.
			if(Org.instance.PlayerWgrze.GetComponent<Rigidbody>().useGravity&&Org.instance.PlayerWgrze.GetComponent<Rigidbody>().GetComponent<Rigidbody>().isKinematic==false){
			   predkosc = Org.instance.PlayerWgrze.GetComponent<Rigidbody>().velocity; 
		    }
		    }
			// The panel is placed at local y -300 first, so the rise below always starts from the
			// same spot.
			MisionObj.transform.locPosY(-300);
			gameObject.SetActive(false);
			KoniecBtn.SetActive(true);
			Playbtn.SetActive(true);
			// Both buttons start at x 0 and spring outward to -69 and 69 over 1.4 s.
			KoniecBtn.transform.locPosX(0);
			Playbtn.transform.locPosX(0);
			iTween.MoveTo (KoniecBtn, iTween.Hash ("x",-69, "time",1.4f,"islocal",true,"easetype", "easeOutElastic","ignoretimescale",true));
			iTween.MoveTo (Playbtn, iTween.Hash ("x",69, "time",1.4f,"islocal",true,"easetype", "easeOutElastic","ignoretimescale",true));
			// When AndroidSkd.ReklWylaczone is true the panel settles at y 0, otherwise at y 100.
			if(Org.instance.ObslMenuS.AndroidSkd.ReklWylaczone) {
			iTween.MoveTo (MisionObj, iTween.Hash ("y",0, "time",1.6f,"islocal",true,"easetype", "easeOutElastic","ignoretimescale",true));
			}else {
			iTween.MoveTo (MisionObj, iTween.Hash ("y",100, "time",1.6f,"islocal",true,"easetype", "easeOutElastic","ignoretimescale",true));
			}
			Org.Pauza = true;
			MisionObj.SetActive(true);
			// Each of the three PasekM objects is sent Odsw only after the panel has been
			// activated.
			PasekM1.SendMessage("Odsw");
			PasekM2.SendMessage("Odsw");
			PasekM3.SendMessage("Odsw");
			getpause();
		}
		
		/// <summary>
		/// Invokes the static Java method getpause on the Android helper class through JNI.
		/// </summary>
		public void getpause ()
	{
		AndroidJavaObject skrypt = new AndroidJavaObject("com.evberia.thief.Utils", new object[0]);
		skrypt.CallStatic("getpause", new object[0]);
	}
}
