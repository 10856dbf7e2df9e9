/*
 * Turns a UI sprite off while its transform is more than 4 units from the camera position stored
 * in Organizer.KamPozXY, measured in X and Y only.
 */
using UnityEngine;

[System.Serializable]
public class SprawdzaCzyWidoczny : MonoBehaviour
{
	public UISprite uiS;
	public float odleglosc;
	public Transform trans;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		odleglosc = Vector2.Distance(new Vector2(Organizer.KamPozXY.x, Organizer.KamPozXY.y), new Vector2(trans.position.x, trans.position.y));
		// Example: with the camera at (0,0) and the object at (3,3), the distance is 4.24, so the
		// sprite is hidden.
		if (odleglosc > 4f)
		{
			uiS.enabled = false;
		}
		else
		{
			uiS.enabled = true;
		}
	}
}
