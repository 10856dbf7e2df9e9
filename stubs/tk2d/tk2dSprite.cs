// Stand-in for 2D Toolkit's tk2dSprite: a sprite holding its sprite id, tint and scale.
using UnityEngine;

public class tk2dSprite : MonoBehaviour
{
	public int spriteId;
	public Color color = Color.white;
	public Vector3 scale = Vector3.one;

	public void SetSprite(int newSpriteId)
	{
		spriteId = newSpriteId;
	}

	public tk2dSpriteDefinition GetCurrentSpriteDef()
	{
		return new tk2dSpriteDefinition { spriteId = spriteId };
	}
}

// Stand-in for 2D Toolkit's sprite definition: which sprite of the collection it describes.
public class tk2dSpriteDefinition
{
	public int spriteId;
}
