/*
 * Side-walking enemy with a timed hop. Each frame Update starts Jump twice, then refreshes the
 * bottom point, moves, counts down jump frames, and last casts the side rays in NaBoki, so Move
 * reads lewo and prawo from the previous frame. The test flag lets only one Jump wait out its two
 * seconds at a time. Later calls only reapply upward velocity while jump is set and
 * mJumpFramesLeft is nonzero. Dostalem spawns pKrew and bomba at the enemy and destroys the
 * object.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Enemy : MonoBehaviour
{
    
   
    public GameObject pKrew;
    public bool zabity;

	public Transform player;
	public float speed = 2f;

	public int jumpVelocity = 1;
	 
	public bool jump ;
	
	public bool mInJump ;
	
	public float mJumpFramesLeft ;
	
	public bool test ;

	
	public bool  mOnGround ;

	
	public float gravityMultiplier  = 1;

	
	public float mCharacterHeight;
	public float mCharacterWidth;
	
	public Vector3 getBottomCenter;
	 
	 public bool lewo;
	public bool prawo;
	 
	 	 public int rand;
	 	 
	public GameObject bomba;
	
	public bool widoczny;
	
	public float rand2 ;
	
	public Transform trans ;
   void Start () 
   {
   	// Caches the transform and the collider's world bounds size once; the width sets the side-ray
   	// length, so scaling done later is not picked up.
   	trans = this.gameObject.transform;
        RecalcBounds();
   	
   	}
	
	void Update () 
	{
		StartCoroutine(Jump());
		GetBottomCenter();
		Move();
        	UpdateJumping();
        	          StartCoroutine(Jump());
		NaBoki();
	}

   void NaBoki ()
   {
	// Each side ray is 0.6 of the collider width long and starts at trans.position; for example, a
	// width of 1 gives rays 0.6 long.
	float checkWidth = mCharacterWidth*0.6f;
	
		Vector3 right =
	trans.TransformDirection(new Vector3(checkWidth,0,0));
	
		Vector3 left =
	trans.TransformDirection(new Vector3(-checkWidth,0,0));

	Debug.DrawRay(trans.position,right,Color.green,checkWidth);
	Debug.DrawRay(trans.position,left,Color.blue,checkWidth);
	
	
			if(Physics.Raycast(trans.position,right,checkWidth)){
		prawo = true;
	}else{prawo = false;}
	
	
	if(Physics.Raycast(trans.position,left,checkWidth)){
		lewo = true;
	}else{lewo = false;}

   }

	
	void Move () 
	{
		// A rand of 0 means no direction is chosen, and Random.Range(1,3) with ints yields 1 or 2,
		// which drive +x or -x below. A blocked side sends the enemy the other way and clears
		// rand, so a new random direction is drawn once both sides are free; with both sides
		// blocked it stands still.
		if(!lewo && !prawo && rand == 0){
		
		rand = Random.Range(1,3);
		}
	
		if(!lewo && !prawo && rand == 1)
		{
			trans.Translate(speed*Time.deltaTime,0,0);
		}
		if(!lewo && !prawo && rand == 2)
		{
			trans.Translate(-speed*Time.deltaTime,0,0);
		}
		
		if(!lewo && prawo)
		{
			trans.Translate(-speed*Time.deltaTime,0,0);
		
		
			rand = 0;
		}
		if(lewo && !prawo)
		{
			trans.Translate(speed*Time.deltaTime,0,0);
		
			rand = 0;
		}
	}
		
		
		
		 void GetBottomCenter()
		 {
		 // The bounds center minus half the height gives the world point at the bottom middle of
		 // the collider.
		 getBottomCenter = GetComponent<Collider>().bounds.center+GetComponent<Collider>().bounds.extents.y*Vector3.down;
		 }
		 
		 void RecalcBounds()
		 {
		mCharacterHeight = GetComponent<Collider>().bounds.size.y;
		mCharacterWidth = GetComponent<Collider>().bounds.size.x;
		 
		 }
		 
 
	public IEnumerator Jump()
	{
		// test is set before the two-second wait, so Jump calls made during the wait skip straight
		// to the velocity check.
		if(!this.test){
		this.test = true;
        	yield return new WaitForSeconds(2);
        	jump = true;
		mJumpFramesLeft = 2;
		this.test = false;
		}
		// After the wait, mJumpFramesLeft is 2 and UpdateJumping lowers it by one each frame, so y
		// velocity is set to jumpVelocity for about two frames. Only y is replaced, so sideways
		// velocity is kept.
		if( jump && mJumpFramesLeft != 0)
		{
			Vector3 v = GetComponent<Rigidbody>().velocity;
			
			v.y = jumpVelocity;
			
			GetComponent<Rigidbody>().velocity = v;
			
		}

	}

	
	void UpdateGroundInfo()
	{
			RaycastHit hit = new RaycastHit();
	
		float skinWidth = 0.04f;
	
		// The ground ray starts at the bottom point and reaches a tenth of the collider height;
		// for example, a height of 2 checks 0.2 below.
		float extraHeight  = mCharacterHeight/10;
		 print("extraHeight"+ extraHeight);
		 
		float ss = mCharacterWidth*0.5f;
		
		Vector3 bottomCenter = getBottomCenter;
		Vector3 bottomRay = Vector3.down;
		
		Debug.DrawRay(bottomCenter,new Vector3(0,-extraHeight,0),Color.green,0.01f);
		
		
		if(Physics.Raycast(bottomCenter ,new Vector3(0,-extraHeight,0) , extraHeight)){
			mOnGround = true;
		}else{
		mOnGround = false;
		}
	}
	

	
	

	void UpdateJumping()
	{
		if(mJumpFramesLeft != 0)
		{
			mJumpFramesLeft--;
		}
	}
        
	 void ApplyGravity()
	 {print(mOnGround);

        	if(!jump)
        	{
        		GetComponent<Rigidbody>().AddForce(Physics.gravity * gravityMultiplier, ForceMode.Acceleration);
        	}else{
        		 GetComponent<Rigidbody>().RigVelY(0);
        		
        	}

	}
	
	
	public void Dostalem()
        {
        Destroy(this.gameObject);
        
        // Destroy takes effect after the current frame, so the spawning below still runs; zabity
        // stops a second call in that frame from spawning again.
        if(!zabity)
        {
        zabity = true;
        	 Instantiate(pKrew, trans.position , trans.rotation);
        	   Instantiate(bomba, trans.position , trans.rotation);
        	 
        	 }
       }
       
}
