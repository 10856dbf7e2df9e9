/*
 * Expanding, fading effect. Each frame skala rises by speed per second, scale goes from 0 toward 5
 * and alpha from 1 to 0; with speed 1 both reach their ends about when the object is destroyed,
 * one second after the first frame.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class fala : MonoBehaviour
{
	public tk2dSprite sprite;
	public float skala = 0;
	public float valueM = 0;
	public float valueM2;

	public bool a = false ;
	public float speed = 1;
	void Start () 
	{
	sprite.scale = Vector3.zero;
	}
	
	void Update () 
	{StartCoroutine(Fala());
	}
	
	
	public IEnumerator Fala()
	{
	
	// Scale and alpha are applied before being advanced, so each frame shows the previous frame's
	// values.
	sprite.scale = new Vector3(valueM, valueM, valueM);
   	sprite.color = new Color(1f,1f,1f,valueM2);;
	
		if(valueM < 5)
	{skala = skala + speed * Time.deltaTime;
	valueM = Mathf.Lerp(0,5,skala);
	valueM2 = Mathf.Lerp(1,0,skala);
	}
	
	// a lets only the first of the per-frame Fala calls start the one-second destroy timer.
	if(!a)
	{
	a = true;
	yield return new WaitForSeconds(1);
	Destroy(gameObject);
	}
	}
}
