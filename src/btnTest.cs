/*
 * Test button that sets the static ObslugaStoreCS.zakup1 flag on click.
 */
using UnityEngine;

public class btnTest : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void OnClick () {
	 ObslugaStoreCS.zakup1 =true;
	}
}
