/*
 * Component with only an empty Start; it does nothing at runtime.
 */
using UnityEngine;

public class btnZakup2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
}
