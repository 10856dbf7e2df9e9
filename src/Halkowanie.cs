/*
 * When a layer-13 collider enters the trigger, sends HalkIn to that object and then destroys this
 * one.
 */
using UnityEngine;

[System.Serializable]
public class Halkowanie : MonoBehaviour {
	
	void Start () 
	{
	
	}
	
	void Update () 
	{
	
	}
	
	
	public void OnTriggerEnter(Collider other)
	{
	if(other.gameObject.layer == 13)
	{
	other.gameObject.SendMessage("HalkIn");
	
	Destroy(this.gameObject);
	  
	}
	}
}
