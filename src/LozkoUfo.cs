/*
 * Drives a scripted saucer scene around a bed. StartAnim shows the saucer and plays the UfoBudzi
 * animation, and the sound methods then swap clips on this object's audio source and on the shared
 * Org sources. SOundIn raises the camera holder and Koniec lowers it again. UfokWciagniety sets
 * zlapany, which SpamujUfo polls every frame so it can hand control to UfoMobile exactly once and
 * deactivate this bed. Background music is paused and resumed only when Org.Music is false.
 */
using System;
using System.Collections.Generic;
using System.Collections;


using UnityEngine;

[Serializable]
public class LozkoUfo : MonoBehaviour {

public GameObject Ufok;
public AudioClip UfoInS;
public AudioClip UFoLoop;
public AudioClip UfoTakeS;
public GameObject ufoKol;
public AudioClip ufoB;
public AudioClip ufoMowi;
public GameObject Lapacz;
public GameObject UfoMobile;
public Transform Ufo;
public GameObject Glow;
public bool zlapany;
public bool zlapany2;

public bool wlaczony;

public GameObject ufoKontener;

// Use this for initialization
public virtual void Start (){
// Both saucer visuals stay hidden until StartAnim. The clips are loaded by Resources name, so a
// renamed asset leaves a null clip.
Ufok.SetActive(false);
UfoInS = (AudioClip)Resources.Load("UfoIn", typeof(AudioClip));
UFoLoop = (AudioClip)Resources.Load("UfoLoop", typeof(AudioClip));
UfoTakeS = (AudioClip)Resources.Load("UfoTake", typeof(AudioClip));
ufoB = (AudioClip)Resources.Load("UfoBB", typeof(AudioClip));
ufoMowi = (AudioClip)Resources.Load("ufoMowi", typeof(AudioClip));
ufoKol.SetActive(false);
}

// Update is called once per frame
public virtual void  Update (){
}

public virtual void  StartAnim (){
// Registers the container with Org so other code can reach it; Koniec later destroys this same
// object.
Org.instance.UfoKontGame = ufoKontener;
wlaczony = true;
GetComponent<Animation>().Play("UfoBudzi");
Ufok.SetActive(true);
ufoKol.SetActive(true);
// Music is paused only when Org.Music is false; Koniec and SpamujUfo use the same test to resume
// it.
if(!Org.Music){
Org.AsourceM.GetComponent<AudioSource>().Pause();
}
}

public virtual void  SOundIn (){
GetComponent<AudioSource>().clip = UfoInS;
GetComponent<AudioSource>().Play();
// The camera holder rises to local y 2 only when YouSkr is set; Koniec tweens it back to y 0.
if(Org.instance.YouSkr != null){
Hashtable YBodIn = new Hashtable();
YBodIn.Add("y",2);
YBodIn.Add("islocal",true);
YBodIn.Add("easetype","easeInOutCubic");
iTween.MoveTo(Org.instance.YouSkr.KamHolder0,YBodIn);
}
}

public virtual void  SoundLoop (){
GetComponent<AudioSource>().clip = UFoLoop;
// Loop stays set on this source, so the clip repeats until Koniec stops it.
GetComponent<AudioSource>().loop = true;
GetComponent<AudioSource>().Play();
}

public virtual void  SoundLight (){
// Uses the shared AsourceB and resets its pitch to 1, because other scripts change it (MisjePasek
// does).
Org.AsourceB.GetComponent<AudioSource>().clip = ufoB;
Org.AsourceB.GetComponent<AudioSource>().pitch = 1;
Org.AsourceB.GetComponent<AudioSource>().Play();
Lapacz.SetActive(true);
}

public virtual void  Soundtake (){
Org.AsourceB.GetComponent<AudioSource>().clip = UfoTakeS;
Org.AsourceB.GetComponent<AudioSource>().pitch = 1;
Org.AsourceB.GetComponent<AudioSource>().Play();
}

public virtual void  SoundMowi (){
Org.Asource4.GetComponent<AudioSource>().clip = ufoMowi;
Org.Asource4.GetComponent<AudioSource>().pitch = 1;
Org.Asource4.GetComponent<AudioSource>().Play();
}

public virtual IEnumerator  UfokWciagniety (){
// Setting zlapany is what SpamujUfo waits for; the catcher stays active three more seconds.
zlapany = true;
yield return new WaitForSeconds(3f);
Lapacz.SetActive(false);
}

public virtual void  Koniec (){
Hashtable YBodOut = new Hashtable();
YBodOut.Add("y",0);
YBodOut.Add("islocal",true);
YBodOut.Add("easetype","easeInOutCubic");
iTween.MoveTo(Org.instance.YouSkr.KamHolder0,YBodOut);
GetComponent<AudioSource>().Stop();
if(!Org.Music){
Org.AsourceM.GetComponent<AudioSource>().Play();
}
Lapacz.SetActive(false);
Destroy(ufoKontener);
Hashtable YBodOut2 = new Hashtable();
YBodOut2.Add("y",0);
YBodOut2.Add("islocal",true);
YBodOut2.Add("easetype","easeInOutCubic");
iTween.MoveTo(Org.instance.YouSkr.KamHolder0,YBodOut2);
}

/// <summary>
/// Polls once per frame; on the first frame zlapany is true, zlapany2 is set so the swap runs only
/// once.
/// </summary>
public virtual IEnumerator  SpamujUfo (){
while(!zlapany2){
if(zlapany){
zlapany2 = true;
UfoMobile.SetActive(true);
UfoMobile.transform.position = Ufo.position;
UfoMobile.transform.rotation = Ufo.rotation;
// Deactivating this object also halts its coroutines; the loop would end anyway since zlapany2 is
// now true.
gameObject.SetActive(false);
if(!Org.Music){
Org.AsourceM.GetComponent<AudioSource>().Play();
}
Glow.SetActive(false);
// Easy Touch input is now routed to UfoMobile instead.
Org.instance.EasyTouchSkr.receiverObject = UfoMobile;
}
yield return null;
}
}

}
