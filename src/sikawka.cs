/*
 * When this object's particles hit something tagged "Ogien", it sends that object a Dostalem
 * message.
 */
using UnityEngine;

[System.Serializable]
public class sikawka : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnParticleCollision(GameObject other)
	{
		if (other.gameObject.tag == "Ogien")
		{
			other.gameObject.SendMessage("Dostalem");
		}
	}
}
