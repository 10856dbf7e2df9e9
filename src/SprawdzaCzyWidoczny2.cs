/*
 * Works like the single-sprite check but drives up to four UI sprites. Any slot that is left null
 * is skipped.
 */
using UnityEngine;

[System.Serializable]
public class SprawdzaCzyWidoczny2 : MonoBehaviour
{
	public UISprite uiS;
	public UISprite uiS2;
	public UISprite uiS3;
	public UISprite uiS4;
	public float odleglosc;
	public Transform trans;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// Only X and Y count, so a difference in depth never hides anything. Example: with the
		// camera at (0,0) and the object at (0,4), the distance is exactly 4, which is not above
		// the limit, so the sprites stay on.
		odleglosc = Vector2.Distance(new Vector2(Organizer.KamPozXY.x, Organizer.KamPozXY.y), new Vector2(trans.position.x, trans.position.y));
		if (odleglosc > 4f)
		{
			if (uiS != null)
			{
				uiS.enabled = false;
			}
			if (uiS2 != null)
			{
				uiS2.enabled = false;
			}
			if (uiS3 != null)
			{
				uiS3.enabled = false;
			}
			if (uiS4 != null)
			{
				uiS4.enabled = false;
			}
		}
		else
		{
			if (uiS != null)
			{
				uiS.enabled = true;
			}
			if (uiS2 != null)
			{
				uiS2.enabled = true;
			}
			if (uiS3 != null)
			{
				uiS3.enabled = true;
			}
			if (uiS4 != null)
			{
				uiS4.enabled = true;
			}
		}
	}
}
