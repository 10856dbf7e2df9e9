/*
 * Each physics step adds Physics.gravity times gravityMultiplier as acceleration, on top of any
 * gravity the Rigidbody applies itself.
 */
using UnityEngine;

[System.Serializable]
public class grawitacja : MonoBehaviour
{
	
		public float gravityMultiplier = 1;
	
	
	
	
	void Start () 
	{
	
	}
	
	void FixedUpdate () 
	{
	
		GetComponent<Rigidbody>().AddForce(Physics.gravity * gravityMultiplier, ForceMode.Acceleration);
        	
	}
}
