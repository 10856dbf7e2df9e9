// Stand-in for NGUI's UILabel: a text widget holding its text and font.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text = "";
	public UIFont font;
}
