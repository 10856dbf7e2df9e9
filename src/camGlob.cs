/*
 * Runs the bank intro. StartPocz shows the bank set, resets the bomb, loads city ambience and
 * level music, plays the cam1 camera animation and aims the follow camera at the spawner. Boom and
 * Koniec arrive later as messages, for example through camH. Boom starts the bomb, switches to
 * looping music and plays the player intro. Koniec reparents camera pieces under the game
 * container and hides the bank. With test set, StartPocz skips all of this and Spamuj2 spawns the
 * player directly.
 */
using UnityEngine;
 using System.Collections;
 using System.Collections.Generic;
 using System;

[Serializable]
public class camGlob : MonoBehaviour {
		public GameObject bankKontener;
		public bombBank bomb;
		public GameObject bombaGO;
		public SmoothFollow camHolder;
		public Transform CamHolderObj;
		public GameObject CamHolderGObj;
		public Transform Kol1;
		public Transform Kol2;
		public GameObject ASourceM;
		/// <summary>
		/// Loaded in StartPocz and released and nulled in Boom, so Boom must come after StartPocz.
		/// </summary>
		AudioClip CityAud;
		public AudioClip music;
		public GameObject intrPlayr;
		public Animation intrPlayerAnim;
		public Transform spawner;
		public Transform graKont;
		public GameObject intrPlayerobj;
		public Transform kamH00;
		public bool test = false;

		public Org OrgS;
		public GameObject Player;
		public Transform Spawner;
		public TouchNew TouchNeww;
		public GameObject Touchh;
		Transform trans;
		public ObslMenu OblsMenuSkr;
		
		/// <summary>
		/// trans is cached here, and NaKoniec relies on it.
		/// </summary>
		public virtual void Start () {
			trans =	transform;
		} 
		
		public virtual void Update () {
		}
		
		public virtual void StartPocz () {
		if(test == false){
		bankKontener.SetActive(true);
		intrPlayr.SetActive(false);
		bombaGO.SendMessage("Reset");
		
		// Both clips are loaded by name from Resources; `as` yields null if a name is missing.
		music = Resources.Load("m1") as AudioClip;
		CityAud = Resources.Load("caps") as AudioClip;
		
		ASourceM.GetComponent<AudioSource>().clip = CityAud;
		//podmiana audio
	
		OblsMenuSkr.MuzaMenu = null;
		// UnloadUnusedAssets runs after MuzaMenu is cleared, so the menu music can be freed if
		// nothing else still references it.
		Resources.UnloadUnusedAssets();
		ASourceM.GetComponent<AudioSource>().Play();
		// The camera holder animates through cam1 while SmoothFollow targets the spawner.
		CamHolderGObj.GetComponent<Animation>().Play("cam1");
		camHolder.targetTrans = spawner;
		kamH00.locPosY(0);
		}else {
		print("wys");
		StartCoroutine(Spamuj2());
		}
		}
		
		
		/// <summary>
		/// Sets bomb.start, then waits half a second of scaled time before swapping the music.
		/// </summary>
		public virtual IEnumerator Boom () {
			bomb.start = true;
			yield return new WaitForSeconds(0.5f);
			trans = transform;
			// The clip currently on the source is unloaded before the looping level music replaces
			// it.
			Resources.UnloadAsset(ASourceM.GetComponent<AudioSource>().clip);
			ASourceM.GetComponent<AudioSource>().clip = music;
			ASourceM.GetComponent<AudioSource>().loop = true;
			ASourceM.GetComponent<AudioSource>().Play();
			// CityAud is released and nulled, so this script holds no reference to it when
			// UnloadUnusedAssets runs.
			Resources.UnloadAsset(CityAud);
			CityAud = null;
			Resources.UnloadUnusedAssets();
			// The intro player is shown, plays jaInt and receives WybrGlowy.
			intrPlayr.SetActive(true);
			intrPlayerAnim.Play("jaInt");
			intrPlayerobj.SendMessage("WybrGlowy");
		}
		 /// <summary>
		 /// Hands the camera to gameplay: SmoothFollow is enabled, Kol1 and Kol2 move under the
		 /// holder, and the holder moves under graKont before the bank container is hidden.
		 /// </summary>
		 public virtual void Koniec () {
		camHolder.enabled = true;
		Kol1.transform.parent = CamHolderObj;
		Kol2.transform.parent = CamHolderObj;
		CamHolderObj.transform.parent = graKont;
		bankKontener.SetActive(false);
		}
		
		/// <summary>
		/// Stops any running tween on this object, then shakes it 0.1 on x and y locally for 0.5 s;
		/// iTween calls NaKoniec when the shake ends.
		/// </summary>
		public virtual void Shake1 () {
		iTween.Stop(gameObject);
		iTween.ShakePosition (gameObject, iTween.Hash ("x", 0.1f,"y", 0.1f,"islocal",true,"time", 0.5f, "easetype", "easeInQuad", "oncomplete", "NaKoniec"));
		}
		
		/// <summary>
		/// Puts the object back at local (-0.1, 0, 0) after the shake.
		/// </summary>
		public virtual void NaKoniec () {
			trans.locPosY(0);
			trans.locPosX(-0.1f);
			trans.locPosZ(0);
			iTween.Stop(gameObject);
		}
		
		
		
		/// <summary>
		/// Sets Org.intro, spawns Player at Spawner, enables touch input and points OrgS, the
		/// follow camera and TouchNeww at the new instance.
		/// </summary>
		public virtual IEnumerator Spamuj2 () {
		Org.intro = true;
		GameObject play = ((GameObject)UnityEngine.Object.Instantiate(Player, Spawner.position, Spawner.rotation));
		Touchh.SetActive(true);
	    OrgS.PlayerInG = play.transform;
	    camHolder.targetTrans = play.transform;
	    // TouchNeww.Player becomes null if the spawned object has no You component.
	    TouchNeww.Player = play.GetComponent(typeof(You)) as You;
		print("spamuje" + play.transform.position);
		// PlayerWgrze is assigned one frame after spawning, so it is still unset during that
		// frame.
		yield return null;
		OrgS.PlayerWgrze = play;
		}
}
