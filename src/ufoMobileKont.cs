/*
 * Moves this object in alternating sideways hops that also sink it, starting after the Kurtyba
 * intro. Each hop ends in Dalej2, which starts the next hop and counts it. After dystans hops, or
 * on touching a Wo-tagged trigger, SpamujYou spawns Org.instance.Player at its position, hands the
 * camera and touch input to it, then flies this object up and destroys it. Przekzuj is the shared
 * flag: while it is true, the position is copied into Org.PozYou and hops continue. Objects on
 * layer 8 or 17 touching the trigger are hidden.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class ufoMobileKont : MonoBehaviour {

	/// <summary>
	/// Cached in Start and written by the tween callbacks pozX, pozY and rotZ.
	/// </summary>
	Transform trans;
	/// <summary>
	/// Set by every pozX update and cleared in Dalej2; while it is set, HopsL and HopsR will not
	/// start a hop.
	/// </summary>
	public bool wykonuj;
	public bool opoz;
	public bool Przekzuj;
	public bool Lewo;
	public AudioClip LataAudio;
	/// <summary>
	/// s counts swallowed objects and ss holds the count at the last crunch sound.
	/// </summary>
	public int s;
	public int ss; 
	public int LiczbaPrzesuwan;
	public GameObject DzilkoObj;
	public dzialkoTest Skryptt;
	public GameObject KamTarget;
	public AudioClip AudioLaser;
	public GameObject Glow;
	public GameObject Ludek;
	public LozkoUfo LozkoUfoSkr;
	/// <summary>
	/// Number of completed hops before SpamujYou runs: 15 with Org.instance.ExtraUfo, otherwise 5,
	/// set in Start.
	/// </summary>
	public int dystans;

	// Use this for initialization
	public virtual void  Start (){
		DzilkoObj.transform.locPosY(-0.03f);
		trans = transform;
		KamTarget = Org.instance.kam00;
		StartCoroutine(PrzelzPoz());
		StartCoroutine(Kurtyba());
		if(Org.instance.ExtraUfo){dystans =15;Org.instance.UfoByloUzyte = true;}else{dystans=5;}	
	}
	
	/// <summary>
	/// Marks JestUfo and hides Glow after 0.5 s. After another 0.2 s it lowers DzilkoObj to local y
	/// -0.7 over 1 s, then one frame later starts the first hop leftward without waiting for that
	/// move to finish.
	/// </summary>
	public virtual IEnumerator  Kurtyba (){
		Org.instance.JestUfo = true;
		yield return new WaitForSeconds(0.5f);
		Glow.SetActive(false);
		yield return new WaitForSeconds(0.2f);
		iTween.MoveTo(DzilkoObj, iTween.Hash("y",-0.7f,"islocal",true,"time",1,"easetype","easeInOutQuad"));
		yield return null;	
		HopsL();
	}
	
	// Update is called once per frame
	public virtual void  Update (){
	}
	
	/// <summary>
	/// Points the camera at this object and sets odlGPow to 7, then copies its world position into
	/// Org.PozYou each frame until SpamujYou clears Przekzuj.
	/// </summary>
	public virtual IEnumerator  PrzelzPoz (){
		Przekzuj = true;
		Org.instance.KamSkr.targetTrans = gameObject.transform;
		Org.instance.odlGPow=7;
		while(Przekzuj){
			Org.PozYou = trans.position;
			yield return null;		
		}
	}
	
	public virtual void  On_Swipe ( Gesture gesture  )
	{
	}
	
	// At the beginning of a touch
	public virtual void  On_TouchDown ( Gesture gesture  )
	{
		// Passes the touch's start and current screen positions to Skryptt.Obracaj.
		Skryptt.Obracaj(gesture.startPosition,gesture.position);
	}

	/// <summary>
	/// Holds opoz true for 0.5 s.
	/// </summary>
	public virtual IEnumerator  Opoznienie (){
		opoz = true;
		yield return new WaitForSeconds(0.5f);
		opoz = false;
	}
	
	/// <summary>
	/// Over 5 s, springs local x to 0.8, eases local y down by 5 and moves KamTarget to (0.4, -2).
	/// Only the x tween has an oncomplete, so Dalej2 follows each hop. Starting at y 0, for
	/// example, the hop ends at y -5, and the next hop continues from there.
	/// </summary>
	public virtual void  HopsL (){
		if(!wykonuj){
			var posY = trans.localPosition.y;
			var posX = trans.localPosition.x;
			iTween.ValueTo(gameObject, iTween.Hash("from",posX,"to",0.8f,"onupdate","pozX",
			                                       "time",5,"easetype","spring","oncomplete","Dalej2"));	
			iTween.ValueTo(gameObject, iTween.Hash("from",posY,"to",posY-5,"onupdate","pozY",
			                                       "time",5,"easetype","easeInOutQuad"));
			iTween.Stop(KamTarget);
			iTween.MoveTo(KamTarget, iTween.Hash("x",0.4f,"y",-2,"islocal",true,"time",5,"easetype","easeInOutQuad"));	
			Lewo = true;
		}
	}
	
	/// <summary>
	/// Mirror of HopsL toward x -1 with KamTarget at (-0.2, -2); clearing Lewo makes the next
	/// Dalej2 hop left again.
	/// </summary>
	public virtual void  HopsR (){
		if(!wykonuj){
			var posY = trans.localPosition.y;
			var posX = trans.localPosition.x;
			iTween.ValueTo(gameObject, iTween.Hash("from",posX,"to",-1,"onupdate","pozX",
			                                       "time",5,"easetype","spring","oncomplete","Dalej2"));	
			iTween.ValueTo(gameObject, iTween.Hash("from",posY,"to",posY-5,"onupdate","pozY",
			                                       "time",5,"easetype","easeInOutQuad"));
			iTween.Stop(KamTarget);
			iTween.MoveTo(KamTarget, iTween.Hash("x",-0.2f,"y",-2,"islocal",true,"time",5,"easetype","easeInOutQuad"));	
			Lewo = false;
		}
	}

	/// <summary>
	/// Clearing Przekzuj first ends PrzelzPoz's loop and blocks the other paths into this
	/// coroutine, so it runs only once.
	/// </summary>
	public virtual IEnumerator  SpamujYou (){
		Przekzuj = false;
		iTween.Stop(gameObject);
		iTween.Stop(KamTarget);
		iTween.MoveTo(KamTarget, iTween.Hash("x",0,"y",0,"islocal",true,"time",1,"easetype","easeInOutQuad"));	
		iTween.MoveTo(Ludek, iTween.Hash("y",0,"islocal",true,"time",0.5f,"easetype","easeInOutQuad"));
		yield return new WaitForSeconds(0.5f);
		iTween.Stop(KamTarget);
		var pozY = trans.localPosition.y;
		iTween.ValueTo(gameObject, iTween.Hash("from",pozY,"to",pozY+0.2f,"onupdate","pozY",
		                                       "time",0.7f,"easetype","easeInOutQuad"));
		yield return new WaitForSeconds(0.4f);
		iTween.MoveTo(DzilkoObj, iTween.Hash("y",-0.03f,"islocal",true,"time",0.5f,"easetype","easeInOutQuad"));
		iTween.Stop(KamTarget);
		yield return new WaitForSeconds(0.5f);
		GameObject playNew;
		// The new player takes this object's x and y with z forced to 0. The player references in
		// Org.instance and the camera target are all pointed at it before Odradzanie2 is sent.
		playNew = Instantiate(Org.instance.Player, new Vector3(this.transform.position.x,this.transform.position.y, 0),this.transform.rotation) as GameObject;
		Glow.SetActive(true);
		Org.instance.PlayerWgrze = playNew;
		Org.instance.PlayerInG = playNew.transform;
		Org.instance.touch.Player = playNew.GetComponent(typeof(You)) as You; 
		Org.instance.KamSkr.targetTrans = playNew.transform;
		playNew.SendMessage("Odradzanie2");
		Org.instance.TouchObj.SetActive(true);
		EasyTouch.SetOtherReceiverObject(Org.instance.TouchObj);
		// Restores odlGPow from the 7 set in PrzelzPoz.
		Org.instance.odlGPow=5;
		yield return new WaitForSeconds(3);
		pozY = trans.localPosition.y;
		iTween.ValueTo(gameObject, iTween.Hash("from",pozY,"to",pozY+2,"onupdate","pozY","time",1,
		                                       "easetype","easeInOutQuad"));
		yield return new WaitForSeconds(1);
		// Destroy takes effect at the end of the frame, so the statements after it still run.
		Destroy(gameObject);
		Org.instance.JestUfo = false;
		// When UfoKontGame exists, it is destroyed and the menu material's texture cleared before
		// the atlas asset is unloaded.
		if(Org.instance.UfoKontGame != null) {
			Destroy(Org.instance.UfoKontGame);
			Org.instance.ObslMenuS.MaterialUfo.mainTexture = null;
			Resources.UnloadAsset(Org.instance.AtlasUfoText);
		}
	}

	/// <summary>
	/// Example: with dystans 5, the fifth Dalej2 raises LiczbaPrzesuwan to 5 and starts SpamujYou,
	/// which stops the hop that Dalej2 had just begun.
	/// </summary>
	public virtual void  SprawdzCzySpamowac (){
		if(LiczbaPrzesuwan>=dystans && Przekzuj){
			StartCoroutine(SpamujYou());	
		}
	}
	/// <summary>
	/// Levels the z rotation, tweening to 0 when Lewo is false and to 360 when it is true; from
	/// 350, for example, the left case turns 10 degrees up to 360.
	/// </summary>
	public virtual void  rownaj (){
		var rotZ = trans.localEulerAngles.z;
		if(!Lewo){
			iTween.ValueTo(gameObject, iTween.Hash("from",rotZ,"to",0,"onupdate","rotZ",
			                                       "time",1,"easetype","easeOutQuad"));
		}else{
			iTween.ValueTo(gameObject, iTween.Hash("from",rotZ,"to",360,"onupdate","rotZ",
			                                       "time",1,"easetype","easeOutQuad"));	
		}
	}

	/// <summary>
	/// wykonuj must be cleared before the next hop, since pozX left it true and HopsL and HopsR do
	/// nothing while it is set.
	/// </summary>
	public virtual void  Dalej2 (){
		wykonuj = false;
		if(Lewo && Przekzuj){
			HopsR();
		}else if (!Lewo && Przekzuj){
			HopsL();
		}
		LiczbaPrzesuwan++;
		SprawdzCzySpamowac();
	}

	public virtual void  rotZ ( float X  ){
		trans.locRotEulZ(X);
	}
	
	public virtual void  pozX ( float X  ){
		trans.locPosX(X);
		wykonuj = true;
	}
	
	public virtual void  pozY ( float X  ){
		trans.locPosY(X);
	}

	/// <summary>
	/// A crunch plays once per three swallowed objects: with ss 0 it sounds at s 3, ss becomes 3,
	/// and the next one sounds at s 6.
	/// </summary>
	public virtual void  OnTriggerEnter ( Collider other ) {
		if (other.gameObject.layer == 8 && other.gameObject.layer != 16  || other.gameObject.layer ==17) {
			s++;
			if(ss+3<=s){
				ss = s;
				Org.instance.SoundChrupp();
			}
			other.gameObject.SetActive(false);
		} else if (other.gameObject.tag == "Wo" && Przekzuj) {
				StartCoroutine(SpamujYou());
		}
	}
}
