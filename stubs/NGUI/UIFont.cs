// Stand-in for NGUI's UIFont: a font asset that labels point at; it carries no glyph data here.
using UnityEngine;

public class UIFont : MonoBehaviour
{
}
