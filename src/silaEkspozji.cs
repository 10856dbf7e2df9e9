/*
 * Pushes the rigidbody away from obiekt with an explosion force, then destroys the object after a
 * random wait.
 */
using UnityEngine;

[System.Serializable]
public class silaEkspozji : MonoBehaviour
{
	public Transform obiekt;
	public float sila;

	public silaEkspozji()
	{
		this.sila = 10f;
	}

	public virtual System.Collections.IEnumerator Start()
	{
		// The radius is 20 and the upward modifier is 5.
		GetComponent<Rigidbody>().AddExplosionForce(this.sila, obiekt.position, 20f, 5f);
		// The integer overload of Random.Range excludes the upper bound, so the wait is 2 to 10
		// whole seconds.
		yield return new WaitForSeconds(Random.Range(2, 11));
		Destroy(gameObject);
	}

	public virtual void Update()
	{
	}
}
