/*
 * Shows a timed alert over a world point. D plays the alarm and stores the point, and for 1.5
 * seconds LateUpdate keeps this object over the point's screen position; then the object hides
 * itself. With language 0 it shows five fixed objects and plays its animation; otherwise it shows
 * LengObj with an elastic scale-in.
 */
using System;
using System.Collections.Generic;
using System.Collections;


using UnityEngine;

[Serializable]
public class MegaDestr : MonoBehaviour {

public Vector3 TargetS;
public Camera worldCamera;
public Camera guiCamera;

public Transform trans;
public bool obliczaj;
public GameObject sourceA;
public AudioClip AlarmSource;

public UILabel numerL;

public GameObject partikle;

public GameObject LengObj;
public GameObject obj1;
public GameObject obj2;
public GameObject obj3;
public GameObject obj4;
public GameObject obj5;

public virtual void  Awake (){
trans = transform;
}

// Update is called once per frame
public virtual void Update (){
}

/// <summary>
/// Converts the world point to viewport coordinates with the game camera, then back to world space
/// through the GUI camera, so the alert sits over the target on the GUI layer; z is left unchanged.
/// </summary>
public virtual void  LateUpdate (){
if(obliczaj)
{
Vector3 ScreenPosition = worldCamera.WorldToViewportPoint(TargetS);
ScreenPosition = guiCamera.ViewportToWorldPoint(ScreenPosition);
trans.PosY(ScreenPosition.y);
trans.PosX(ScreenPosition.x);
}
}


public virtual IEnumerator  D ( Vector3 cel  ){
sourceA.GetComponent<AudioSource>().clip = AlarmSource;
sourceA.GetComponent<AudioSource>().pitch = 1.0f;
sourceA.GetComponent<AudioSource>().Play();
TargetS = cel;
obliczaj = true;
LengObj.SetActive(false);
if(Org.instance.ObslMenuS.WybranyJezyk == 0)//english
{
obj1.SetActive(true);
obj2.SetActive(true);
obj3.SetActive(true);
obj4.SetActive(true);
obj5.SetActive(true);
GetComponent<Animation>().Play();
LengObj.SetActive(false);
}
else if(Org.instance.ObslMenuS.WybranyJezyk != 0)
{
obj1.SetActive(false);
obj2.SetActive(false);
obj3.SetActive(false);
obj4.SetActive(false);
obj5.SetActive(false);
LengObj.SetActive(true);
// Starts at scale 0.1 so the elastic tween grows it to 1; ignoretimescale lets it play even when
// timeScale is 0.
LengObj.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
Hashtable BubTran = new Hashtable();
BubTran.Add("y",1);
BubTran.Add("x",1);
BubTran.Add("z",1);
BubTran.Add("time",1.3f);
BubTran.Add("islocal",true);
BubTran.Add("easetype","easeOutElastic");
BubTran.Add("ignoretimescale",true);
iTween.ScaleTo(LengObj,BubTran);
}
// WaitForSeconds uses scaled time, so hiding is delayed while timeScale is 0.
yield return new WaitForSeconds(1.5f);
obliczaj = false;
gameObject.SetActive(false);
LengObj.SetActive(false);
}
}
