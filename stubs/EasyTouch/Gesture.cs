// Stand-in for EasyTouch's Gesture: what one finger is doing, handed to every EasyTouch event and On_... message.
using UnityEngine;

public class Gesture
{
	public Vector2 position;
	public Vector2 startPosition;
	public Vector2 swipeVector;
	public float swipeLength;
	public EasyTouch.SwipeType swipe;
	public GameObject pickObject;

	// World point under the finger: z is the camera distance, or a world z when worldZ is true.
	public Vector3 GetTouchToWordlPoint(float z, bool worldZ)
	{
		Camera cam = Camera.main;
		if (cam == null)
			return new Vector3(position.x, position.y, z);
		float depth = worldZ ? z - cam.transform.position.z : z;
		return cam.ScreenToWorldPoint(new Vector3(position.x, position.y, depth));
	}
}
