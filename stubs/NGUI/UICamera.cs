// Stand-in for NGUI's UICamera: the UI event camera. On a camera it turns touches into OnPress(true) on the collider under the
// finger (within eventReceiverMask), then OnPress(false) and, when lifted over the same object, OnClick; the host also taps through Tap.
using UnityEngine;

public class UICamera : MonoBehaviour
{
	public LayerMask eventReceiverMask = -1;
	GameObject pressed;

	// Host entry point: a finger goes down on go and lifts on it, as NGUI reports a tap.
	public static void Tap(GameObject go)
	{
		if (go == null || !go.activeInHierarchy) return;
		go.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
		go.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
		go.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
	}

	void Update()
	{
		Camera cam = GetComponent<Camera>();
		for (int i = 0; cam != null && i < Input.touchCount; i++)
		{
			Touch t = Input.GetTouch(i);
			RaycastHit hit;
			GameObject over = Physics.Raycast(cam.ScreenPointToRay(t.position), out hit, Mathf.Infinity, eventReceiverMask) ? hit.collider.gameObject : null;
			if (t.phase == TouchPhase.Began && over != null)
			{
				pressed = over;
				over.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
			}
			else if ((t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled) && pressed != null)
			{
				GameObject p = pressed;
				pressed = null;
				p.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
				if (p == over) p.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
			}
		}
	}
}
