/*
 * Gives animator layer 1 a weight of 0.3 at start, then drops it to 0 after 4 s.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class roboWychodzacy : MonoBehaviour
{
	public Animator anim;

	public float skala;

	public virtual IEnumerator Start()
	{
		anim.SetLayerWeight(1, 0.3f);
		yield return new WaitForSeconds(4f);
		anim.SetLayerWeight(1, 0f);
	}

	public virtual void Update()
	{
	}
}
