/*
 * Store button that sets the Store's Select flag on click.
 */
using UnityEngine;
 using System;

[Serializable]
public class btnSelectStore : MonoBehaviour {
	public Store storeS;
		// Use this for initialization
		public virtual void Start () 
		{
		}
		
		public virtual void OnClick () 
		{
			storeS.Select = true;
		}
}
