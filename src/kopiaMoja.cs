/*
 * Empty component whose Start and Update do nothing.
 */
using UnityEngine;

public class kopiaMoja : MonoBehaviour {

    void Start () {
	}

    void Update () {
	}

}
