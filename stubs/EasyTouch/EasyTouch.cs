// Stand-in for EasyTouch: a scene component that reads Input's touches each frame and reports them as
// gestures (touch start/down/up, swipe or drag), through static events and as On_... messages
// sent to the other receiver object and to the object picked under the finger.
using System.Collections.Generic;
using UnityEngine;

public class EasyTouch : MonoBehaviour
{
	public enum SwipeType { None, Left, Right, Up, Down, Other }

	public delegate void GestureHandler(Gesture gesture);
	public static event GestureHandler On_TouchStart, On_TouchDown, On_TouchUp;
	public static event GestureHandler On_Swipe, On_SwipeEnd, On_DragStart, On_Drag;

	public GameObject receiverObject;

	static EasyTouch instance;
	static float swipeTolerance = 0.3f;		// how far off an axis a swipe may lean and still count as that direction (0..1)
	static float stationaryTolerance = 15f;	// pixels a finger may move and still count as still

	class Finger
	{
		public Vector2 start, last;
		public bool moved;
		public GameObject pick;
	}
	Dictionary<int, Finger> fingers = new Dictionary<int, Finger>();

	public static void SetOtherReceiverObject(GameObject receiver)
	{
		if (instance != null)
			instance.receiverObject = receiver;
	}

	public static void SetSwipeTolerance(float tolerance)
	{
		swipeTolerance = tolerance;
	}

	public static void SetStationnaryTolerance(float tolerance)
	{
		stationaryTolerance = tolerance;
	}

	void Awake()
	{
		instance = this;
	}

	void Update()
	{
		List<int> seen = new List<int>();
		for (int i = 0; i < Input.touchCount; i++)
		{
			Touch t = Input.GetTouch(i);
			seen.Add(t.fingerId);
			if (t.phase == TouchPhase.Began && fingers.ContainsKey(t.fingerId))
				End(t.fingerId, Make(fingers[t.fingerId], fingers[t.fingerId].last));
			Finger f;
			if (!fingers.TryGetValue(t.fingerId, out f))
			{
				f = new Finger();
				f.start = t.position;
				f.pick = Pick(t.position);
				fingers[t.fingerId] = f;
				Raise(On_TouchStart, "On_TouchStart", Make(f, t.position));
				if (t.phase == TouchPhase.Began)
					continue;
			}
			Gesture g = Make(f, t.position);
			if (t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled)
			{
				End(t.fingerId, g);
				continue;
			}
			if (!f.moved && g.swipeLength > stationaryTolerance)
			{
				f.moved = true;
				if (f.pick != null)
					Raise(On_DragStart, "On_DragStart", g);
			}
			Raise(On_TouchDown, "On_TouchDown", g);
			if (f.moved)
			{
				if (f.pick != null)
					Raise(On_Drag, "On_Drag", g);
				else
					Raise(On_Swipe, "On_Swipe", g);
			}
		}
		// A finger that vanished without an Ended phase is ended here.
		foreach (int id in new List<int>(fingers.Keys))
			if (!seen.Contains(id))
				End(id, Make(fingers[id], fingers[id].last));
	}

	void End(int id, Gesture g)
	{
		Finger f = fingers[id];
		fingers.Remove(id);
		if (f.moved && f.pick == null)
			Raise(On_SwipeEnd, "On_SwipeEnd", g);
		Raise(On_TouchUp, "On_TouchUp", g);
	}

	Gesture Make(Finger f, Vector2 pos)
	{
		f.last = pos;
		Gesture g = new Gesture();
		g.position = pos;
		g.startPosition = f.start;
		g.swipeVector = pos - f.start;
		g.swipeLength = g.swipeVector.magnitude;
		g.swipe = f.moved || g.swipeLength > stationaryTolerance ? Direction(g.swipeVector) : SwipeType.None;
		g.pickObject = f.pick;
		return g;
	}

	// The dominant axis gives the direction; a swipe leaning further than the tolerance allows is Other.
	static SwipeType Direction(Vector2 v)
	{
		if (v.sqrMagnitude == 0f)
			return SwipeType.None;
		Vector2 n = v.normalized;
		bool horizontal = Mathf.Abs(n.x) >= Mathf.Abs(n.y);
		if (Mathf.Max(Mathf.Abs(n.x), Mathf.Abs(n.y)) < 1f - swipeTolerance)
			return SwipeType.Other;
		if (horizontal)
			return n.x > 0f ? SwipeType.Right : SwipeType.Left;
		return n.y > 0f ? SwipeType.Up : SwipeType.Down;
	}

	static GameObject Pick(Vector2 pos)
	{
		Camera cam = Camera.main;
		RaycastHit hit;
		if (cam != null && Physics.Raycast(cam.ScreenPointToRay(pos), out hit, Mathf.Infinity))
			return hit.collider.gameObject;
		return null;
	}

	void Raise(GestureHandler handler, string message, Gesture g)
	{
		if (handler != null)
			handler(g);
		if (receiverObject != null)
			receiverObject.SendMessage(message, g, SendMessageOptions.DontRequireReceiver);
		if (g.pickObject != null && g.pickObject != receiverObject)
			g.pickObject.SendMessage(message, g, SendMessageOptions.DontRequireReceiver);
	}
}
