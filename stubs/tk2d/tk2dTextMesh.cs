// Stand-in for 2D Toolkit's tk2dTextMesh: text and colour are staged and shown on Commit.
using UnityEngine;

public class tk2dTextMesh : MonoBehaviour
{
	public string text = "";
	public Color color = Color.white;
	public bool formatting;
	// What the mesh shows: the text and colour as of the last Commit.
	public string shownText = "";
	public Color shownColor = Color.white;

	public void Commit()
	{
		shownText = text;
		shownColor = color;
	}
}
