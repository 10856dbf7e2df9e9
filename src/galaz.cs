/*
 * A Player-tagged collision punches the object 0.1 down on y over 1 s. Unity runs this handler as
 * a coroutine, and pochylam blocks new punches until the wait ends.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class galaz : MonoBehaviour 
{
	public bool pochylam;
	
	void Start () 
	{
	}
	
	void Update () 
	{
	
	}
	
	
	public IEnumerator OnCollisionEnter(Collision other)
	{
	
	
	
	
	if (other.gameObject.tag == "Player"  && !pochylam){pochylam = true;
	
		iTween.PunchPosition (gameObject, iTween.Hash("y",-0.1f,"time",1));
		yield return new WaitForSeconds(1);
	
		pochylam = false;
	 }
	}
}
