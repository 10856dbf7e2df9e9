/*
 * A pickup that calls YouSkr.Mg when a layer 13 collider enters, then hides itself.
 */
using System;


using UnityEngine;

[Serializable]
public class MagnezZ : MonoBehaviour {

public virtual void  OnTriggerEnter ( Collider other   ){
if(other.gameObject.layer == 13){
if(Org.instance.YouSkr != null){
Org.instance.YouSkr.Mg();
}
gameObject.SetActive(false);
}
}
}
