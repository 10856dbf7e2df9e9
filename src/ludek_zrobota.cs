/*
 * A figure that removes itself, leaving a puff effect and a coin. This happens when its downward
 * probe hits something, when a Player-tagged collider touches it, or once zadlugo is set one
 * second after Start. Update re-checks the probe and starts Koniec every frame.
 */
using System;
using System.Collections.Generic;
using System.Collections;


using UnityEngine;

[Serializable]
public class ludek_zrobota : MonoBehaviour {

public Transform trans;

public bool kolideuje;
public Animator animations;
public float speed = 2.0f;
public GameObject puff;
public bool koniec;
public bool koniec2;
public bool zadlugo;
public GameObject moneta;


// Use this for initialization
public virtual IEnumerator Start (){
trans = gameObject.transform;
yield return new WaitForSeconds(1.0f);
zadlugo = true;
}

// Update is called once per frame
public virtual void Update (){
Vector3 fwd = trans.TransformDirection(new Vector3(0, -0.02f, 0));
// Probes 0.02 units along the transformed downward vector from a point 0.06 right of centre; a hit
// drives the animator's spada flag.
if (Physics.Raycast(new Vector3(trans.position.x+0.06f, trans.position.y, trans.position.z), fwd, 0.02f))
{
kolideuje = true;
}
else
{
kolideuje = false;
}
animations.SetBool("spada", kolideuje);
StartCoroutine(Koniec());
}

public virtual IEnumerator  Koniec (){
// koniec lets only the first qualifying frame proceed; koniec2 cancels the delayed removal if the
// player already triggered it.
if(kolideuje && !koniec)//jak schodzi z krawedzi
{
koniec = true;
yield return new WaitForSeconds(1.0f);
if(!koniec2){
Zabijanie();
}
}
if(zadlugo && !koniec){
koniec = true;
Zabijanie();
}
}

public virtual void  Zabijanie (){
// Destroy takes effect at frame end, so trans is still valid for the two spawns below; the coin
// appears 1 unit above.
Destroy(gameObject);
Organizer.LudekPeka = true;
Instantiate(puff, trans.position, trans.rotation);
Instantiate(moneta, new Vector3(trans.position.x, trans.position.y+1.0f, trans.position.z), trans.rotation);
}

public virtual void  OnTriggerEnter ( Collider other   ){
if(other.gameObject.tag == "Player" && !koniec2){
koniec2 = true;
Zabijanie();
}
}

}
