/*
 * A component whose lifecycle hooks and Dostalem method are all empty.
 */
using UnityEngine;

[System.Serializable]
public class eKil : MonoBehaviour
{
	public eKil()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Dostalem()
	{
	}
}
