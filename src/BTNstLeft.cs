/*
 * Store arrow button that sets the Store's WTyl flag on click.
 */
using UnityEngine;
 using System;

[Serializable]
public class BTNstLeft : MonoBehaviour {
	public Store storeS;
		// Use this for initialization
		public virtual void Start () 
		{
		}
		
		public virtual void OnClick () 
		{
			storeS.WTyl = true;
		}
}
