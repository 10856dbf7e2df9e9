/*
 * When the player enters this trigger, this transform is stored as Organizer.SpawnPosition.
 */
using UnityEngine;

[System.Serializable]
public class spawn : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			// The Transform itself is stored, not a copy of its position, so any later move of
			// this object changes the spawn point.
			Organizer.SpawnPosition = transform;
		}
	}
}
