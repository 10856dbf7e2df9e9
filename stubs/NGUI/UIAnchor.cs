// Stand-in for NGUI's UIAnchor: holds the offset, in parts of the screen, that the panel keeps from its side.
using UnityEngine;

public class UIAnchor : MonoBehaviour
{
	public Vector2 relativeOffset = Vector2.zero;
}
