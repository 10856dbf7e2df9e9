// Stand-in for NGUI's UISprite and UIFilledSprite: a sprite widget holding its sprite name, tint and fill.
using UnityEngine;

public class UISprite : MonoBehaviour
{
	public string spriteName = "";
	public Color color = Color.white;
	public float fillAmount = 1f;
}

// NGUI 2's filled sprite; the fill lives on UISprite, as in later NGUI.
public class UIFilledSprite : UISprite
{
}
