/*
 * Drives one of three mission bars, chosen by Id, which shows the title of the mission AchivSkr
 * drew for that slot. When a mission is done, ZdobyteK plays a celebration and chains the iTween
 * oncomplete callbacks Dalej1, Dalej2 and Dalej3. These give a scale pop, a settle, a slide off to
 * x -2.7, and then a newly drawn mission. The bar slides back to x 0 only if that mission is
 * unachieved and differs from the other two slots; otherwise the slot is set to 36 and saved that
 * way.
 */
using System;
using System.Collections.Generic;
using System.Collections;


using UnityEngine;

[Serializable]
public class MisjePasek : MonoBehaviour {

public int Id;
public int WybranaMisja;

public Achiv AchivSkr;
public UILabel TytulLab;
public MisjeTabl MisjeTabSkr;

public bool zdobyte;

public GameObject fistaszek;

public GameObject gwiazdka;

public GameObject partikle;

public Transform partCel;

public GameObject KolkoWhite;

public AudioClip AudioBonus;
public AudioClip AudioWhip;

public virtual void  Awake (){
// Found by the object name Achivmenty; Start repeats the lookup if it is still null.
AchivSkr = (Achiv)GameObject.Find("Achivmenty").GetComponent(typeof(Achiv));
}

// Use this for initialization
public virtual void Start (){
if(AchivSkr == null)
{
AchivSkr = (Achiv)GameObject.Find("Achivmenty").GetComponent(typeof(Achiv));
}
// Slot Id picks a mission number from WylosowaneMis, which then indexes MisjeTytuly.
TytulLab.text = AchivSkr.MisjeTytuly[AchivSkr.WylosowaneMis[Id]];
}

// Update is called once per frame
public virtual void Update (){
}

public virtual void  ZaZdobyty (){
gwiazdka.SetActive(false);
fistaszek.SetActive(true);
KolkoWhite.SetActive(true);
}

public virtual void  ZaNieZdobyte (){
gwiazdka.SetActive(true);
fistaszek.SetActive(false);
KolkoWhite.SetActive(false);
}

public virtual void  Odsw (){
TytulLab.text = AchivSkr.MisjeTytuly[AchivSkr.WylosowaneMis[Id]];
// The achieved state comes from WybranaMisja, so it reflects the newly drawn mission only after
// Dalej3 has copied WylosowaneMis[Id] into it.
if(AchivSkr.MisjeDoOsiag[WybranaMisja] == true){
ZaZdobyty();
}
else
{
ZaNieZdobyte();
}
}

public virtual void  ZdobyteK (){
ZaZdobyty();
Instantiate(partikle, partCel.position, partCel.rotation);
Org.AsourceB.GetComponent<AudioSource>().clip = AudioBonus;
// Pitch rises with the slot: Id 0 gives 1, Id 1 about 1.36, Id 2 about 1.71.
Org.AsourceB.GetComponent<AudioSource>().pitch = 1+(float)Id/2.8f;
Org.AsourceB.GetComponent<AudioSource>().Play();
MisjeTabSkr.Naliczaj();
Hashtable PobBodIn = new Hashtable();
PobBodIn.Add("x",1.4f);
PobBodIn.Add("y",1.4f);
PobBodIn.Add("z",1.4f);
PobBodIn.Add("time",0.8f);
PobBodIn.Add("islocal",true);
PobBodIn.Add("easetype","spring");
PobBodIn.Add("ignoretimescale",true);
// oncomplete names a method iTween invokes on this object when the tween ends, so renaming Dalej1
// breaks the chain.
PobBodIn.Add("oncomplete","Dalej1");
iTween.ScaleTo(gameObject, PobBodIn);
}

public virtual void  Dalej1 (){
Hashtable PobBodIn = new Hashtable();
// Shrinks back from the 1.4 overshoot to 1.217909 before sliding out.
PobBodIn.Add("x",1.217909f);
PobBodIn.Add("y",1.217909f);
PobBodIn.Add("z",1.217909f);
PobBodIn.Add("time",0.5f);
PobBodIn.Add("islocal",true);
PobBodIn.Add("easetype","easeInOutCubic");
PobBodIn.Add("ignoretimescale",true);
PobBodIn.Add("oncomplete","Dalej2");
iTween.ScaleTo(gameObject, PobBodIn);
}

public virtual void  Dalej2 (){
Hashtable PobBodOut = new Hashtable();
// Slides off to local x -2.7; Dalej3 then jumps the bar to +2.7 so it re-enters from the other
// side.
PobBodOut.Add("x",-2.7f);
PobBodOut.Add("time",0.3f);
PobBodOut.Add("islocal",true);
PobBodOut.Add("easetype","easeInOutCubic");
PobBodOut.Add("ignoretimescale",true);
PobBodOut.Add("oncomplete","Dalej3");
iTween.MoveTo(gameObject,PobBodOut);
}

public virtual IEnumerator  Dalej3 (){
bool jestTaSama = false;

// A slot already holding 36 draws nothing and its bar stays off-screen.
if(AchivSkr.WylosowaneMis[Id] != 36)
{
AchivSkr.WymienMisjeNaNowa(AchivSkr.WylosowaneMis[Id],Id);//wylosowanie nowego achivu
// Parks the bar off the right edge while the new title is set.
gameObject.transform.locPosX(2.7f);
yield return new WaitForSeconds(0.2f);
Odsw();
WybranaMisja = AchivSkr.WylosowaneMis[Id];
Org.AsourceB.GetComponent<AudioSource>().clip = AudioWhip;
Org.AsourceB.GetComponent<AudioSource>().pitch = (1+(float)Id/3);
Org.AsourceB.GetComponent<AudioSource>().Play();

// Compares the new mission with the other two slots; each Id is paired with the two indices other
// than itself, so Id must be 0, 1 or 2.
if(Id == 0 && WybranaMisja == AchivSkr.WylosowaneMis[1]){
jestTaSama = true;
}
else if(Id == 0 && WybranaMisja == AchivSkr.WylosowaneMis[2]){
jestTaSama = true;
}
else if(Id == 1 && WybranaMisja == AchivSkr.WylosowaneMis[0]){
jestTaSama = true;
}
else if(Id == 1 && WybranaMisja == AchivSkr.WylosowaneMis[2]){
jestTaSama = true;
}
else if(Id == 2 && WybranaMisja == AchivSkr.WylosowaneMis[0]){
jestTaSama = true;
}
else if(Id == 2 && WybranaMisja == AchivSkr.WylosowaneMis[1]){
jestTaSama = true;
}

if(AchivSkr.MisjeDoOsiag[WybranaMisja] == false && !jestTaSama){
Hashtable PobBodOut = new Hashtable();
PobBodOut.Add("x",0);
PobBodOut.Add("time",0.3f);
PobBodOut.Add("islocal",true);
PobBodOut.Add("easetype","easeInOutCubic");
PobBodOut.Add("ignoretimescale",true);
iTween.MoveTo(gameObject,PobBodOut);
}
else{
// The slot is set to 36 instead of showing a duplicate or already achieved mission, and the bar
// stays parked at x 2.7.
AchivSkr.WylosowaneMis[Id] = 36;
}
yield return new WaitForSeconds(0.2f);
// Saves the slot list, including any 36, under the key WylosowaneMis; Odsw then shows the title
// for the slot's final value.
Save.SaveIntArray("WylosowaneMis",AchivSkr.WylosowaneMis);
Odsw();
}
}
}
