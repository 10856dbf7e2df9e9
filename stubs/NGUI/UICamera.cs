// Stand-in for NGUI's UICamera: the UI event camera; the host delivers taps through Tap.
using UnityEngine;

public class UICamera : MonoBehaviour
{
	// Host entry point: a finger goes down on go and lifts on it, as NGUI reports a tap.
	public static void Tap(GameObject go)
	{
		if (go == null || !go.activeInHierarchy) return;
		go.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
		go.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
		go.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
	}
}
