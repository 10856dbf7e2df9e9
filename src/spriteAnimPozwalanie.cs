/*
 * A component with empty Start and Update methods. Attaching it adds no behaviour.
 */
using UnityEngine;

[System.Serializable]
public class spriteAnimPozwalanie : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}
}
