/*
 * Store arrow button that sets the Store's Wprzod flag on click.
 */
using UnityEngine;
 using System;

[Serializable]
public class BTNstRight : MonoBehaviour {
	public Store storeS;
		// Use this for initialization
		public virtual void Start () 
		{
		}
		
		public virtual void OnClick () 
		{
			storeS.Wprzod = true;
		}
}
