// Stand-in for NGUI's UIAtlas: holds the material whose texture the atlas's sprites are cut from.
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
	public Material spriteMaterial;
}
