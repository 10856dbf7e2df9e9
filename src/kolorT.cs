/*
 * Tints this object's material green at Start; Update does nothing.
 */
using UnityEngine;

[System.Serializable]
public class kolorT : MonoBehaviour {

    public virtual void Start () {
        GetComponent<Renderer>().material.color = Color.green;
	}

    public virtual void Update () {
	
	}

}
