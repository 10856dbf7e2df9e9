/*
 * When it receives ZabijMnie, it forwards the same message to matka.
 */
using UnityEngine;

[System.Serializable]
public class czujPolic : MonoBehaviour {
	public GameObject matka;
	public virtual void Start(){
	}

	public virtual void Update(){
	}

	public virtual void ZabijMnie(){
		matka.SendMessage("ZabijMnie");
	}
}
