/*
 * Starts the tk2d sprite animation after a random delay of 0.01 to 1.93 s, so copies placed at the
 * same moment do not play in step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class animOpoznienie : MonoBehaviour
{
	public float time = 0.2f;

	public tk2dAnimatedSprite animacjaaa;


	public virtual IEnumerator Start()
	{
		time = UnityEngine.Random.Range(0.01f, 1.93f);
		yield return new WaitForSeconds(time);
		animacjaaa.Play();
		yield break;
	}


	public virtual void Update()
	{
	}
}
