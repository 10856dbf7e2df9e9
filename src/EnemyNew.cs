/*
 * Enemy that acts only while some camera sees it. While visible, each frame starts Resetowanie,
 * Kurtyna and JesliWidze, whose flags (reset, j, bije) keep each from overlapping itself. It walks
 * while Org.PozYou is not more than 0.5 below it; otherwise it freezes as kinematic and hides
 * after a second. A trigger from layer 10 or 20 calls Dostalem, which spawns bomba, hides the
 * enemy, sends Rozbij to the next of five monKont entries and resets its state flags. Awake
 * records the start position that Resetowanie restores.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class EnemyNew : MonoBehaviour 
{
    public GameObject pKrew;
    public bool zabity;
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
	
	public Transform trans ;
	
	public float rand2 ;
	
	
	public Vector3 pozPoczatkowa;

	public bool reset = false;
	
	public LayerMask maska ;
	
	
	public bool mRight = false;
	public bool uciekl;
	public bool bije;
	
	
	
	public GameObject kontAnim;
	
	public bool widze , udezam;
	public GameObject zabijak;
	
	public GameObject oczy;
	
	public bool widze2;
	
	public GameObject[] monKont;
	
	
	public bool j;

  void Awake () 
   {
   	trans = this.gameObject.transform;
   	// The starting local position is stored in Awake, before any Start or Update, so that
   	// Resetowanie can restore it.
   	pozPoczatkowa = trans.localPosition;
   	}
   	
   	void OnBecameInvisible()
   {
   // Once no camera sees it, kontAnim is hidden and Update skips all logic, only keeping the body
   // kinematic.
   widoczny = false;
   kontAnim.SetActive(false);
   }
   void OnBecameVisible()
   {
   widoczny = true;
   kontAnim.SetActive(true);
   }
   	
	void Start ()
	{
		lewo = false;
		// lewo false with prawo true makes Move take its -x branch; Resetowanie and Dostalem
		// restore the same pair.
		prawo = true;
		trans = this.gameObject.transform;
        RecalcBounds();
		
	}
	
public IEnumerator Kurtyna()
{if(!j)
{

// j allows one blink cycle at a time: the eyes go off for 0.1 s and j stays set 2 s more, so the
// per-frame calls give one blink about every 2.1 s.
j= true;
oczy.SetActive(false);
yield return new WaitForSeconds(0.1f);
oczy.SetActive(true);

yield return new WaitForSeconds(2.0f);
j = false;
}
}
	
public IEnumerator Resetowanie()
{
		
// Does nothing until reset is set from outside; clearing reset at once keeps the next frame's call
// from repeating the restore.
if(reset)
{
j = false;

reset = false;
trans.localPosition = pozPoczatkowa;
GetComponent<Rigidbody>().useGravity = true;
uciekl = false;
GetComponent<Rigidbody>().isKinematic = false;
bije = false;

widze = false ;
udezam = false;
			zabijak.SetActive(false);

oczy.SetActive(true);

lewo = false;
		prawo = true;
		widze2 = false;
		
		yield return new WaitForSeconds(0.5f);
		reset = false;


}

}

public IEnumerator JesliWidze()
{
// bije guards the 0.8 s wait; Bije() can set it from outside, which keeps this branch from
// starting.
if(widze && !bije)
{
bije = true;
yield return new WaitForSeconds(0.8f);
widze = false;
bije = false;
oczy.SetActive(false);

yield return new WaitForSeconds(0.01f);

oczy.SetActive(true);
}

// Turns zabijak on for 0.1 s; the activeSelf check keeps a new pulse from starting while one is
// still live.
if(udezam && !zabijak.activeSelf)
{
udezam = false;
zabijak.SetActive(true);
yield return new WaitForSeconds(0.1f);
zabijak.SetActive(false);



}

}
	void Update ()
	{
	
	StartCoroutine(Resetowanie());
	if(widoczny)
	{
	StartCoroutine(Kurtyna());
		StartCoroutine(JesliWidze());

		// For example, with the enemy at y 3, a PozYou.y of 2.5 or more keeps it moving. At 2.4 it
		// sets uciekl, becomes kinematic, and Wylacz hides it a second later. While uciekl is set
		// neither branch runs, until Resetowanie or Dostalem clears it.
		if(Org.PozYou.y >= trans.position.y - 0.5f && !uciekl)
		{
		GetComponent<Rigidbody>().isKinematic = false;
		Move();
		uciekl = false;
		}
		else if(Org.PozYou.y <= trans.position.y - 0.5f && !uciekl)
		{
		uciekl = true;
		GetComponent<Rigidbody>().isKinematic = true;
		StartCoroutine(Wylacz());
		}

        	UpdateJumping();



	
	}else
	{
	
	 GetComponent<Rigidbody>().isKinematic = true;
	}
	
	}


	void Move () 
	{
		// rand is picked only when both flags are false, and nothing moves that frame; the other
		// two branches move along local x and clear rand.
		if(!lewo && !prawo && rand == 0){
		
		rand = Random.Range(1,3);
		}
	
	
	
		else if(!lewo && prawo)
		{
			transform.Translate(new Vector3(-speed* Time.deltaTime,0,0));
			
			
			
			
			mRight = false;
			rand = 0;
		}
		else if(lewo && !prawo)
		{
			transform.Translate(new Vector3( speed* Time.deltaTime,0,0));
			mRight = true;
			
			
			
			rand = 0;
		}
	}
	
		public IEnumerator Jump()
	{
		if(!this.test){
		this.test = true;
        	yield return new WaitForSeconds(2);
        	jump = true;
		mJumpFramesLeft = 2;
		this.test = false;
		}
		if( jump && mJumpFramesLeft != 0)
		{
			Vector3 v = GetComponent<Rigidbody>().velocity;
			
			v.y = jumpVelocity;
			
			GetComponent<Rigidbody>().velocity = v;
			
		}

	}

	void UpdateJumping()
	{
		if(mJumpFramesLeft != 0)
		{
			mJumpFramesLeft--;
		}
	}
	
	
	
public void Dostalem()
        {
        	 Instantiate(bomba, trans.position , trans.rotation);
        
        // Deactivating stops this object's coroutines, but the rest of this method still runs and
        // resets the flags for the next activation.
        this.gameObject.SetActive(false);
        Org.soundPlup = true;
        // IDMMonKont steps through 0 to 4 and wraps (3 → 4, 4 → 0), so monKont needs at least five
        // entries.
        if(Org.IDMMonKont < 4)
        { Org.IDMMonKont++;
        }else{
        
        Org.IDMMonKont = 0;
        }
        	
        	monKont[Org.IDMMonKont].SendMessage("Rozbij", trans.position);

GetComponent<Rigidbody>().useGravity = true;
uciekl = false;
bije = false;

widze = false ;
udezam = false;
			zabijak.SetActive(false);

oczy.SetActive(true);

lewo = false;
		prawo = true;
		widze2 = false;

       }
       
       
       public IEnumerator Wylacz()
       {
       yield return new WaitForSeconds(1);
       	 this.gameObject.SetActive(false);
       }

       void GetBottomCenter()
		 {
		 getBottomCenter = GetComponent<Collider>().bounds.center+GetComponent<Collider>().bounds.extents.y*Vector3.down;
		 }
		 
		 void RecalcBounds()
		 {
		mCharacterHeight = GetComponent<Collider>().bounds.size.y;
		mCharacterWidth = GetComponent<Collider>().bounds.size.x;
		 
		 }


     public void OnTriggerEnter(Collider other)
    { 
    
    	// && binds tighter than ||, so this means (layer 10 and active) or (layer 20 and active).
    	if (other.gameObject.layer == 10 && this.gameObject.activeSelf || other.gameObject.layer == 20 && this.gameObject.activeSelf){
    		
		Dostalem();
        }
    	
    }
    
    
    
    public void Bije(){bije = true;}
}
