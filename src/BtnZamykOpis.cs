/*
 * Close button that sends ZamykOpis to storeObj when clicked.
 */
using UnityEngine;
 using System;

[Serializable]
public class BtnZamykOpis : MonoBehaviour {

	public GameObject storeObj;
		// Use this for initialization
		public virtual void Start () {
		}
		
		public virtual void OnClick () {
			storeObj.SendMessage("ZamykOpis");
		}
}
