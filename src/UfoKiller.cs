using UnityEngine;
using System;

[Serializable]
public class UfoKiller : MonoBehaviour {
	// Use this for initialization
	public virtual void  Start () {
	
	}
	
	// Update is called once per frame
	public virtual void  Update () {
	
	}
}
