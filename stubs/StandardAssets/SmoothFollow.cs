// Stand-in for this game's SmoothFollow (a modified Standard Assets script): each LateUpdate the holder
// eases toward its target, across by damp and in height by dampHigh, keeping its own depth (z).
using UnityEngine;

public class SmoothFollow : MonoBehaviour
{
	public Transform targetTrans;
	public float damp = 5f;
	public float dampHigh = 1f;

	void LateUpdate()
	{
		if (targetTrans == null)
			return;
		Vector3 pos = transform.position;
		Vector3 goal = targetTrans.position;
		pos.x = Mathf.Lerp(pos.x, goal.x, damp * Time.deltaTime);
		pos.y = Mathf.Lerp(pos.y, goal.y, dampHigh * Time.deltaTime);
		transform.position = pos;
	}
}
