/*
 * Empty behaviour with no-op Start and Update; attaching it changes nothing.
 */
using System;


using UnityEngine;

[Serializable]
public class Mis1 : MonoBehaviour {

// Use this for initialization
public virtual void Start (){
}

// Update is called once per frame
public virtual void Update (){
}
}
