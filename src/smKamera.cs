/*
 * Slides a child camera sideways to lead the player's movement. The direction comes from
 * Organizer's walking and facing state.
 */
using UnityEngine;

[System.Serializable]
public class smKamera : MonoBehaviour
{
	public Transform trans;
	public float damping;
	public float przesuniecie;

	public smKamera()
	{
		damping = 1f;
		przesuniecie = 1f;
	}

	public virtual void Start()
	{
		trans = gameObject.transform;
	}

	public virtual void FixedUpdate()
	{
		if (Organizer.idzie != 0f && Organizer.LudekWPrawo)
		{
			// The Lerp factor damping·deltaTime moves a fraction of the remaining gap on each
			// step. Example: with damping 1 and a fixed step of 0.02, the camera covers 2% of the
			// distance per step.
			trans.localPosition = Vector3.Lerp(trans.localPosition, new Vector3(przesuniecie, trans.localPosition.y, trans.localPosition.z), damping * Time.deltaTime);
		}
		else if (Organizer.idzie != 0f && !Organizer.LudekWPrawo)
		{
			trans.localPosition = Vector3.Lerp(trans.localPosition, new Vector3(-przesuniecie, trans.localPosition.y, trans.localPosition.z), damping * Time.deltaTime);
		}
		else if (Organizer.idzie == 0f)
		{
			// When the player is idle, the camera returns to the centre at half the damping.
			trans.localPosition = Vector3.Lerp(trans.localPosition, Vector3.zero, damping / 2f * Time.deltaTime);
		}
	}
}
