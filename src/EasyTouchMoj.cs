/*
 * While dragging, moves obiektCel to the world point under the touch and copies that point to
 * Organizer.pozKropki.
 */
using UnityEngine;

[System.Serializable]
public class EasyTouchMoj : MonoBehaviour
{
	public Transform obiektCel;
	public Vector3 poz;
	public EasyTouchMoj()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// The position is set again every frame, so obiektCel stays at the last drag point after
		// release.
		obiektCel.position = poz;
	}

	public virtual void On_DragStart(Gesture gesture)
	{
		poz = gesture.GetTouchToWordlPoint(5f, true);
		Organizer.pozKropki = poz;
	}

	public virtual void On_Drag(Gesture gesture)
	{
		poz = gesture.GetTouchToWordlPoint(5f, true);
		Organizer.pozKropki = poz;
	}
}
