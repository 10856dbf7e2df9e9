/*
 * Spins the transform around Z at a rate that does not change with the time scale.
 */
using UnityEngine;

[System.Serializable]
public class smig : MonoBehaviour
{
	public Transform trans;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// deltaTime already scales with timeScale, so dividing by it cancels that. Example: at a
		// timeScale of 0.5, the -160·dt result still gives -80 degrees per real second.
		trans.Rotate(new Vector3(0f, 0f, -80f / Time.timeScale * Time.deltaTime));
	}
}
