/*
 * Exposes a scale value and four timing fields in the Inspector, next to an Update hook.
 */
using UnityEngine;

[System.Serializable]
public class scaleThisTimed : MonoBehaviour {
	public float scale;
	public float delayBeforeBegin;
	public float scaleUpTime;
	public float remainScaled;
	public float scaleDownTime;
	public virtual void Update(){
		
	}
}
