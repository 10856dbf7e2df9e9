/*
 * Once only, when the Player hits this object while its own Rigidbody moves faster than 0.8, it
 * frees both assigned objects as separate physics bodies.
 */
using UnityEngine;
[System.Serializable]
public class stol : MonoBehaviour {

	public bool rozwalony;
	public GameObject obiekt1;
	public GameObject obiekt2;

	// Use this for initialization
	public virtual void Start () {
	}

	// Update is called once per frame
	public virtual void Update () {
	}
	public virtual void OnCollisionEnter(Collision other) {
		if (other.gameObject.tag == "Player") {
			if (GetComponent<Rigidbody>().velocity.magnitude > 0.8f && rozwalony != true) {
				rozwalony = true;
				// Unparenting first stops the pieces from following this object's transform.
				obiekt1.transform.parent = null;
				obiekt2.transform.parent = null;
				obiekt1.AddComponent(typeof(Rigidbody));
				obiekt2.AddComponent(typeof(Rigidbody));
			}
		}
	}
}
