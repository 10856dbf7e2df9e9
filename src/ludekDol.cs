/*
 * Mirrors the a1 and a2 flags into same-named Animator bools every frame; A1 and A2 only ever set
 * them true.
 */
using System;


using UnityEngine;

[Serializable]
public class ludekDol : MonoBehaviour {

public Animator anim;
public bool a1;
public bool a2;

// Use this for initialization
public virtual void Start (){
}

// Update is called once per frame
public virtual void Update (){
anim.SetBool("a1", a1);
anim.SetBool("a2", a2);
}

public virtual void  A1 (){
a1 = true;
}

public virtual void  A2 (){
a2 = true;
}

}
