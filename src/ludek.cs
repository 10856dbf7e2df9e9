/*
 * Walks a figure along its local x axis and turns it when a ray finds an obstacle ahead.
 * Rejkastowanie samples the ray at random intervals of 0.1 to 1 second and restarts itself through
 * Przelaz1 and Przelaz2. Move reads the latest result every frame.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using System.Diagnostics;

using UnityEngine;

[Serializable]
public class ludek : MonoBehaviour {

public bool idzie;

public Transform trans;
public float speed = 2.0f;

public bool obrot;
public bool obrotOdlicz;
public bool koliduje = false;
public int kierunek = 1;

// Use this for initialization
public virtual void Start (){
trans = gameObject.transform;
StartCoroutine( Rejkastowanie());
}

// Update is called once per frame
public virtual void Update (){
Move();
}

public virtual IEnumerator Rejkastowanie (){
Vector3 fwd = transform.TransformDirection(new Vector3(1, 0, 0));
UnityEngine.Debug.DrawRay(transform.position, fwd, Color.green, 1.0f);
// The ray is 1 unit long and points along local x, the same axis Move walks along.
if (Physics.Raycast(transform.position, fwd, 1))
{
koliduje = true;
}
else
{
koliduje = false;
}
float rand = UnityEngine.Random.Range(0.1f,1.0f);
yield return new WaitForSeconds(rand);
Przelaz1();
}

public virtual void Przelaz1 (){
Przelaz2();
}

public virtual void  Przelaz2(){
StartCoroutine(Rejkastowanie());//ponowne wywołanie rejkastowania
}


//ruch
public virtual void  Move (){
if(idzie)
{
trans.Translate(Time.deltaTime*speed, 0.0f, 0.0f);
}
if (koliduje)
{
obrot = true;
}
else
{
obrot = false;
// A new turn direction is drawn on every clear frame; integer Range excludes 3, so kierunek is 1
// or 2.
kierunek = UnityEngine.Random.Range(1, 3);
}
if (obrot == true)
{
if (kierunek == 1)
{
trans.Rotate(0, Time.deltaTime * 190, 0);
}
else
{
trans.Rotate(0, Time.deltaTime * -190, 0);
}
}
}

}
