/*
 * Empty MonoBehaviour whose Start and Update do nothing when attached.
 */
using UnityEngine;

[System.Serializable]
public class Kolizje : MonoBehaviour {

    public virtual void Start () {
	
	}

    public virtual void Update () {
	
	}

}
