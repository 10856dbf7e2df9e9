/*
 * Pins the object to its Start-time local position, rewriting it each physics step to undo any
 * drift.
 */
using System;


using UnityEngine;

[Serializable]
public class lokalpozycja : MonoBehaviour {

public Vector3 mojalokalPoz;

// Use this for initialization
public virtual void Start (){
mojalokalPoz = gameObject.transform.localPosition;
}

// Update is called once per frame
public virtual void  FixedUpdate (){
gameObject.transform.localPosition = mojalokalPoz;
}
}
