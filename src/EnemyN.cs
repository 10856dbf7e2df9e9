/*
 * Paces its object along local x at speed units per second, turning back when world x reaches XR
 * or falls to XL.
 */
using UnityEngine;

[System.Serializable]
public class EnemyN : MonoBehaviour 
{

	public float XL;
	public float XR;
	
	public Transform trans;
	public float speed = 3f;
	
	public bool ideWPrawo = false;
	
	void Start () 
	{trans = this.gameObject.transform;
	
	
	}
	
	void Update () 
	{Move();
	}

	public void Move () 
	{
		// Between the bounds ideWPrawo keeps its last value, so its initial false sends the object
		// toward XL first.
		if(this.trans.position.x >= XR)
		{
		ideWPrawo = false;
		}
		else if(this.trans.position.x <= XL)
		{
		ideWPrawo = true;
		}
		
		
		
		if(ideWPrawo)
		{
		trans.Translate(new Vector3(speed*Time.deltaTime,0,0));
		}
		else if(!ideWPrawo)
		{
		trans.Translate(new Vector3(-speed*Time.deltaTime,0,0));
		}
	
	}
	  public  void Reset()
  {

  
  }
}
