/*
 * Component with only an empty Start; it does nothing at runtime.
 */
using UnityEngine;

public class btnZakup3 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
}
