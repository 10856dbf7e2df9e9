/*
 * Moves two transforms sideways until the zabity flag is set, with each one independently bouncing
 * between local x −1.4 and 1.35 at speed units per second.
 */
using UnityEngine;

[System.Serializable]
public class ObslLasera : MonoBehaviour
{

	public float speed = 1f;
	public Transform trans;
	public Transform robot;
	public bool wPrawo;
	public bool wPrawo2;
	public bool zabity;

	public void Start(){

	}
	public void Update(){

		if (!zabity) {

			// Direction flips only at the limits, so between them each transform keeps its last
			// direction.
			if (trans.localPosition.x <= -1.4f) {
				wPrawo = true;
			} else if (trans.localPosition.x >= 1.35f) {
				wPrawo = false;
			}
			if (robot.localPosition.x <= -1.4f) {
				wPrawo2 = true;
			} else if (robot.localPosition.x >= 1.35f) {
				wPrawo2 = false;
			}

			if (!wPrawo) {
				trans.Translate (new Vector3 (-speed * Time.deltaTime, 0f, 0f));
			} else {
				trans.Translate (new Vector3 (speed * Time.deltaTime, 0f, 0f));
			}
			if (!wPrawo2) {
				robot.Translate (new Vector3 (-speed * Time.deltaTime, 0f, 0f));
			} else {
				robot.Translate (new Vector3 (speed * Time.deltaTime, 0f, 0f));
			}
		}
	}
}
