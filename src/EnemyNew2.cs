/*
 * Attaches an empty behaviour whose Start and Update do nothing.
 */
using UnityEngine;

[System.Serializable]
public class EnemyNew2 : MonoBehaviour 
{
 

	void Start () 
	{
		
	}
	
	void Update () 
	{
	
	}


		
}
