using UnityEngine;
using System.Collections;

[System.Serializable]
public class PlayerMoj : MonoBehaviour
{	
	///////////////ZMIENNE RUCHU//////////////////
	public float direction; // -1 left, 0 no input, 1 right
	public bool fire;		// on or off
	public bool jump;		// if pressing jump or not

	public float gravityMultiplier = 3.5f; // Self explanitory
	public int jumpTimeFrames = 15; // How many frames you can extend your jump, also manages coyote time
	public float wallJumpVelocity = 15f; //Added velocity when you jump placed on a wall
	public float jumpVelocity = 12f; // How high you go
	public bool canDoubleJump; // Can you double jump
	
	public float moveFriction = 0.9f; // The friction when you're standing
	public float airFriction = 0.98f; // The friction when you're in the air

	public float accelerationWalking = 35f; // How fast you accelarate, not used at the moment
	public float accelerationSprinting = 60f; // How fast you accelerete when sprinting, not used at the moment
	public float maxSpeedWalking = 15f; // Top walking speed
	public float maxSpeedSprinting = 20f; // Your top sprinting speed
	public float speedToStopAt = 5f; // How low in speed your fully stopped;
	
	private Transform trans; // Position/rotation/scale in the world
	
	public Vector3 StartPosition;
	
	public float mCharacterHeight; // Height of box collider
	public float mCharacterWidth; // Width of box collider
	
	
	public bool canWallJump = true; // Can this entity wall jump

	
	public Vector3 getBottomCenter;
	
	public bool mOnGround; // Am I on the ground?	
	public bool mSprinting; // Am I sprinting?

	public Vector3 mGroundDirection = Vector3.right;
	private float maxGroundWalkingAngle = 50; // The angle from horizontal that your still flat

	public bool mOnWall; // Are you walking on a wall
	public float mWallStickynessLeft; // How long you have left until you fall off a wall
	public bool mWallIsOnRightSide; // Is the wall on the right side compared to your model

	public bool mGoingRight = true; // If you look right or left
	public float wallStickyness = 0.5f; // How long you can stay on a wall
	public bool mInJump; // If youre currently jumping
	public bool mJumpPressed; // If youre pressing jump this frame
	public int mJumpFramesLeft; // Number of frames left to jump including cayote time
	public bool mSecondJumpLeft = true; // True if you can double jump, sets false if have dobule jumped
	
	public float mStoppingForce;
	public bool lewa;
	public bool prawa;
	public LayerMask layerMask;
	
	
	
	

	/////////////////////ZMIENNE BRONI/////////////
	public Widok WidokS;
	public GameObject Widok;
	
	public bool MamGun = true;
	public GameObject Gun;
	public Transform lufa;
	public Transform lufa2;
	public Transform Panel;
	public GameObject Pocisk1;
	public GameObject Pocisk2;
	
	///////////////////////ZMEINNE AUDIO/////////////
	//Podstawowe dzwieki chodzenia
	public AudioClip AudioWalk1;
	public AudioClip AudioWalk2;
	public AudioClip AudioWalk3;
	public bool dzwiekBlokada;
	//DZwieki kungFu;
	public AudioClip kunfu1;
	public AudioClip kunfu2;
	public AudioClip kunfu3;
	public AudioClip kunfu4;
	public int kungFuId;
	//DZwieki skoku
	public AudioClip Jump1;
	public AudioClip Jump2;
	public AudioClip Jump3;
	public AudioClip Jump4;
	public AudioClip Jump5;
	public AudioClip Jump6;
	public AudioClip Jump7;
	public AudioClip Jump8;
	public AudioClip Jump9;

	
	////////////////////////ZMIENNE ANIMACJI///////////////////
	public bool LandedOnGround;	// Just landed on the ground animation trigger
	public bool LandedOnWall;	// You touched a wall animation trigger
	public bool ReleasedWall;	// You released from a wall animation trigger
	
	public bool StartedWallJump;
	public bool StartedJump; // Jumped animation trigger
	
	public bool GoLeft;	// Looking left Animation trigger
	public bool GoRight;	// Looking right Animation trigger
	
	public Transform PlayerInside;

	/// ZMIENNE ZGNIATACZA/////////
	public GameObject PSzyba;
	public float spped;
	public float sppedNew;
	public bool spedBoll;
	public float interCzas;
	public float interCzas2;
	public float time = 10f;
	public GameObject zgniatacz;
	float i = 0;
	private float rate;
	private float staraLiczba;
	public float iloscPartikliZSikawki = 20;
	public ParticleSystem sikawka;
	public ParticleEmitter sikawka2;
	public float silaSikawki;
	public float skala;
	public float skalaOld;
	public bool blokada;

	///ZMIENNE NOSIDLA/////
	public bool nosze;
	public bool unlockPoPusczeniu;
	public bool unlockPoPusczeniu2;
	public GameObject nosidlo;
	public nosidlo Snosidlo;

	public bool poczekajka;
	public bool widzeObiekt;
	public GameObject chwytak;

	public Vector3 pozycjaKropki;
	public bool dotykany;
	public bool ladujeSile;
	public float moc;
	public GameObject strzalka;
	public Animator animator;

	public float wprawo;
	public float run;
	public bool podnosze;
	public bool leje;
	/// PICIE ///
	public bool pije;
	private bool zacPicie;
	public GameObject butelka;
	public float poziomWody = 100;
	public bool mowie;

	////MONETY/////
	public GameObject prtiklePoMonecie;
	public bool zabity;
	public SmoothFollow KamHolderSkrypt; 
	public GameObject krew;
	public GameObject EmptyObj;

	public void Start()
	{
		KamHolderSkrypt = (SmoothFollow) GameObject.Find("camHolder").GetComponent(typeof(SmoothFollow));
	
		trans = gameObject.transform;
		trans.position = Organizer.SpawnPosition.position;
		RecalcBounds();
		animator.SetLayerWeight(1, 1);
		animator.SetLayerWeight(2, 0.6f);
		KamHolderSkrypt.targetTrans = gameObject.transform;
	}

	public void Reset(){
	}

	public void Update(){
		ObslugaAnimacji();
		StartCoroutine(Audio());
		StartCoroutine(PijeSobie());
		if(Input.GetKeyDown("x")){
			Instantiate(Pocisk1, lufa.position, lufa2.rotation);
		}

		Organizer.XYPlayer = trans.position;
	}

	public IEnumerator PijeSobie()
	{
		if(pije && !zacPicie)
		{
			animator.SetLayerWeight(3, 1);
			zacPicie = true;
			butelka.SetActive (true);
			yield return new WaitForSeconds(1);
			butelka.SetActive(false);
			poziomWody = 100;
			pije = false;
			zacPicie = false;
		}

	}

	public IEnumerator Audio()
	{  
		if(animator.GetFloat("Stopki") > 0.2f && !dzwiekBlokada && mOnGround && !mowie)
		{
			dzwiekBlokada = true;
			GetComponent<AudioSource>().pitch = Random.Range(0.87f, 0.98f);
			GetComponent<AudioSource>().volume = 1;
			int ktoryKrok = Random.Range(1,4);
			print(ktoryKrok + "randooom");
			if(ktoryKrok == 1)
			{
				GetComponent<AudioSource>().clip = AudioWalk1;
				GetComponent<AudioSource>().Play();
			}
			else if(ktoryKrok == 2){
				GetComponent<AudioSource>().clip = AudioWalk2;
				GetComponent<AudioSource>().Play();
			}
			else if(ktoryKrok == 3){
				GetComponent<AudioSource>().clip = AudioWalk3;
				GetComponent<AudioSource>().Play();
			}
			yield return new WaitForSeconds(1);
			dzwiekBlokada = false;
		} 
		if(run > 0.5f && mOnGround && GetComponent<AudioSource>().loop == false && animator.GetFloat("Stopki")>0.2f && !mowie){
			GetComponent<AudioSource>().loop = true;
			GetComponent<AudioSource>().Play();
		}
		if(mOnGround == false || run < 0.5f || lewa || prawa){
			GetComponent<AudioSource>().loop = false;
			if(!mowie)
			{
				GetComponent<AudioSource>().Stop();
			}
		}
		if(StartedJump ==true){
			StartedJump = false;
			if(mowie == false)
			{
				mowie = true;
				int ktorySkok = Random.Range(1,2);
				if(ktorySkok == 1)
				{
					GetComponent<AudioSource>().loop = false;
					GetComponent<AudioSource>().pitch = 1;
					GetComponent<AudioSource>().clip = Jump1;
					GetComponent<AudioSource>().Play();
				}
				else if(ktorySkok == 2)
				{
					GetComponent<AudioSource>().loop = false;
					GetComponent<AudioSource>().pitch = 1;
					GetComponent<AudioSource>().clip = Jump2;
					GetComponent<AudioSource>().Play();
				}
				else if(ktorySkok == 3)
				{
					GetComponent<AudioSource>().loop = false;
					GetComponent<AudioSource>().pitch = 1;
					GetComponent<AudioSource>().clip = Jump3;
					GetComponent<AudioSource>().Play();
				}
				else if(ktorySkok == 4)
				{
					GetComponent<AudioSource>().loop = false;
					GetComponent<AudioSource>().pitch = 1;
					GetComponent<AudioSource>().clip = Jump4;
					GetComponent<AudioSource>().Play();
				}
				else if(ktorySkok == 5)
				{
					GetComponent<AudioSource>().loop = false;
					GetComponent<AudioSource>().pitch = 1;
					GetComponent<AudioSource>().clip = Jump5;
					GetComponent<AudioSource>().Play();
				}
				else if(ktorySkok == 6)
				{
					GetComponent<AudioSource>().loop = false;
					GetComponent<AudioSource>().pitch = 1;
					GetComponent<AudioSource>().clip = Jump6;
					GetComponent<AudioSource>().Play();
				}
				else if(ktorySkok == 7)
				{
					GetComponent<AudioSource>().loop = false;
					GetComponent<AudioSource>().pitch = 1;
					GetComponent<AudioSource>().clip = Jump7;
					GetComponent<AudioSource>().Play();
				}
				else if(ktorySkok == 8)
				{
					GetComponent<AudioSource>().loop = false;
					GetComponent<AudioSource>().pitch = 1;
					GetComponent<AudioSource>().clip = Jump8;
					GetComponent<AudioSource>().Play();
				}
				else if(ktorySkok == 9)
				{
					GetComponent<AudioSource>().loop = false;
					GetComponent<AudioSource>().pitch = 1;
					GetComponent<AudioSource>().clip = Jump9;
					GetComponent<AudioSource>().Play();
				}
				yield return new WaitForSeconds(0.2f);
				mowie = false;
				GetComponent<AudioSource>().clip = AudioWalk1;
			}
		}
	}

	public IEnumerator Dostalem()
	{
		if(!zabity)
		{
			zabity = true;
			if(nosze)
			{
				moc = 0.1f;
				nosidlo.SendMessage("Puszczam");
				yield return new WaitForSeconds(0.01f);
				Destroy(this.gameObject);
			}
			Instantiate(krew, transform.position, transform.rotation);
			GameObject pusty = (GameObject)Instantiate(EmptyObj, transform.position, transform.rotation);
			KamHolderSkrypt.targetTrans = pusty.transform;
			if(!nosze)
			{
				Destroy(this.gameObject);
			}
			Organizer.zabityLudek = true;
		}
	}

	public void TimeSlow()
	{
		spedBoll = true;
		sppedNew = spped;
		spped = GetComponent<Rigidbody>().velocity.magnitude;
		spedBoll = false;
	}

	public void FixedUpdate(){
		TimeSlow();
			GetBottomCenter();
			Walk(direction);		// Calls the walk function
			
			Zgniatacz();
			if(canWallJump){  // If this entity can wall jump (as in i need to update the wall jump code to apply to statics too), then make a wall jump happen
				UpdateWallInfo(); //updates information about the wall @see UpdateWallInfo();
				UpdateGroundInfo(); // updates information about the ground @see UpdateGroundInfo();
				UpdateJumping(); // updates the jumping variables @see UpdateJumping();
				
				ApplyGravity(); // aplies gravity @see ApplyGravity();
				ApplyMovementFriction(); // applies friction @see ApplyMovementFriction();
			}
			StartCoroutine(FireObsluga());					// Calls the fire function
			if(jump){
				Jump();	// Calls the jump function
			}
			Obrancanie();
			ObslugaBroni();
	}
	public void ObslugaAnimacji()
	{
		animator.SetBool("MonRight", mGoingRight);
		if(!mGoingRight){
			wprawo = -1;
		}
		else
		{
			wprawo = 1;
		}
		animator.SetFloat("OnRight", wprawo);
		run = Mathf.Abs(direction);
		animator.SetFloat("run",run);
		animator.SetBool("StartedJump", mJumpPressed);
		
		if(unlockPoPusczeniu2){
			podnosze = true;
		}
		if(!unlockPoPusczeniu2 || (unlockPoPusczeniu2 && !nosze)){
			podnosze = false;
		}
		animator.SetBool("podnosze", podnosze);
		animator.SetBool("onGraund", mOnGround);
		animator.SetBool("niesie", nosze);
		animator.SetBool("Leje", leje);
		animator.SetBool("Pije", pije);
	}
	public IEnumerator FireObsluga(){
		if(nosze && !strzalka.activeSelf){
			strzalka.SetActive(true);
		}
		if(!nosze && strzalka.activeSelf){
			strzalka.SetActive(false);
		}
		
		if(fire && widzeObiekt && !unlockPoPusczeniu2){//poczatek trymania
			unlockPoPusczeniu2 = true;
		}
		
		if(!fire && widzeObiekt && unlockPoPusczeniu2){ //Pusczenie przycisku
			unlockPoPusczeniu2 = false;
			chwytak.SendMessage("WysylajInfoOobiekcie");
			widzeObiekt = false;
		}
		
		if(!fire && nosze && unlockPoPusczeniu){//Pusczanie przycisku
			nosze = false;
			ladujeSile = false;
			yield return new WaitForSeconds(1f);
			poczekajka = false;
			unlockPoPusczeniu = false;
		}
		if(fire && nosze && !unlockPoPusczeniu && !poczekajka){
			poczekajka = true;
			unlockPoPusczeniu = true; // Trzymanie przycisku
			ladujeSile = true;
		}
		if(fire && !nosze && !poczekajka && !widzeObiekt){
			if(blokada == true){
				blokada = false;
				skala = 0;
				skalaOld = silaSikawki;
			}
			fire = false;
			skala += 1.8f*Time.deltaTime;
			silaSikawki = Mathf.Lerp(skalaOld, 6, skala);
			Fire();
		}else{
			leje = false;
			if(blokada == false){
				blokada = true;
				skalaOld = silaSikawki;
				skala = 0;
			}
			if(silaSikawki > 0){
				skala += 1.8f*Time.deltaTime;
				silaSikawki = Mathf.Lerp(skalaOld, 0, skala);
				sikawka.startSpeed = silaSikawki;
			}
			if(silaSikawki <=0){
				sikawka.emissionRate = 0;
			}
		}
	}
	public void ObslugaBroni()
	{
		if(MamGun == true && !this.Widok.activeSelf){
			this.Widok.SetActive(true);
			this.Gun.SetActive(true);
		}
		if(MamGun == false && this.Widok.activeSelf){
			this.Widok.SetActive(false);
			this.Gun.SetActive(false);
		}
	}
	public void Zgniatacz(){
		if(!mOnGround){
			if(gameObject.GetComponent<Rigidbody>().velocity.y < -0.05f){
				if(!zgniatacz.activeSelf){
					zgniatacz.SetActive(true);
				}
			}else{
				zgniatacz.SetActive(false);
			}
		}else{
			zgniatacz.SetActive(false);
		}
	}

	public void Fire(){ // Called when fire is pressed
		leje = true;
		sikawka.emissionRate = iloscPartikliZSikawki;
		sikawka.startSpeed = silaSikawki;

	}
	public void Obrancanie()
	{
		if(PlayerInside.localEulerAngles.z < 179 && !mGoingRight){
			PlayerInside.localEulerAngles = Vector3.Lerp(PlayerInside.localEulerAngles, new Vector3(PlayerInside.localEulerAngles.x,PlayerInside.localEulerAngles.y,180), 10*Time.deltaTime);
		}
		if(PlayerInside.localEulerAngles.z > 1 && mGoingRight){
			PlayerInside.localEulerAngles = Vector3.Lerp(PlayerInside.localEulerAngles, new Vector3(PlayerInside.localEulerAngles.x,PlayerInside.localEulerAngles.y,0), 10*Time.deltaTime);
		}
	}


	public void Jump(){ // Called when jump is pressed
		mJumpPressed = true; // Tells the program that you are pressing jump
		if((mJumpFramesLeft == 0)&&(!mInJump)){ // If you are not already jumping or can coyote jump      
			
			
			if((!mOnGround)&&(mSecondJumpLeft)&&(canDoubleJump)){ // If youre off the ground (double jumping), if you have a double jump left
				mSecondJumpLeft = false; // You no longer have a double jump == false
				mJumpFramesLeft = jumpTimeFrames; // Put the6 cooyote frames to full
				mInJump = true; // We are in a jump
				StartedJump = true;
			}
			if(mOnGround) // If youre on the ground (or coyote jumping)
			{
				mSecondJumpLeft = true; // Reset your double jump
				mJumpFramesLeft = jumpTimeFrames; // Reset your coyote frames
				mInJump = true; // You are jumping now
				
				if(mOnWall) // If on a wall (wall jumping)
				{
					if(mWallIsOnRightSide){ // Add velocity to the left or right depending on what wall is on what side
						GetComponent<Rigidbody>().velocity = GetComponent<Rigidbody>().velocity + (wallJumpVelocity*Vector3.left);
					}
					else
					{
						GetComponent<Rigidbody>().velocity = GetComponent<Rigidbody>().velocity + (wallJumpVelocity*Vector3.right);
					}
					StartedWallJump = true; // WallJump
				}else{
					StartedJump = true; // Wasnt wall jump == normal jump >.<
				}
			}
		}
		if(mJumpFramesLeft != 0){ // If you have extension frames left, add velocity up;
			Vector3 temp = GetComponent<Rigidbody>().velocity; // This is for y velocity only, thus the temp values
			temp.y = jumpVelocity; // Setting to jump velocity, extend jumps happen only if you keep holding the button
			
			GetComponent<Rigidbody>().velocity = temp; // Applying jump velocity
		}
	}
	
	public void UpdateWallInfo(){ //////////////////UPDATEWALLINFO////////////////////
		RaycastHit hit = new RaycastHit(); // Not acctually needed at the moment
		float mRayDistance = .0005f; // Not used at the moment
		float raySideWidth = mCharacterWidth * .5f + (mCharacterWidth/10f); // calulations for the side rays, gets there orgin from the width os the collider
		Vector3 rayOrginSide = getBottomCenter + (Vector3.up * mCharacterHeight*.5f); // halfway up the collider, how you want to detect walls varies from entity to entity
		Vector3 rightVector = transform.TransformDirection(new Vector3(raySideWidth, 0, 0)); // defines the direction of the ray is in world space rather then local space
		Vector3 leftVector = transform.TransformDirection(new Vector3(-raySideWidth, 0, 0)); // defines the direction of the ray is in world space rather then local space
		
		Debug.DrawRay(rayOrginSide, rightVector, Color.green, raySideWidth); // Draws the ray in scene view since the actual rays dont show
		Debug.DrawRay(rayOrginSide, leftVector, Color.blue, raySideWidth); // Draws the ray in scene view since the actual rays dont show
		
		if(Physics.Raycast(rayOrginSide, rightVector, raySideWidth, layerMask.value))
		{
			prawa = true;
		}
		else
		{
			prawa = false;
		}if(Physics.Raycast(rayOrginSide, leftVector, raySideWidth, layerMask.value))
		{
			lewa = true;
		}
		else
		{
			lewa = false;
		}
	}
	
	public void GetBottomCenter(){
		getBottomCenter = GetComponent<Collider>().bounds.center + GetComponent<Collider>().bounds.extents.y*Vector3.down;
	}
	
	public void UpdateGroundInfo(){////////////UPDATE GROUND INFO//////////////////
		RaycastHit hit = new RaycastHit(); // Used as an out variable for the ground raycasts
		float rayDistanceDown = 0.04f	; // Extra distance below the ray origin height that still counts as ground
		float height = mCharacterHeight * .85f; // Points the ground rays from the center of the collider to near the base of the collider
		float RaySideWidth = mCharacterWidth * .2f; // calulations for the side rays, gets there orgin from the width os the collider; made to be smaller so not too hit same thing
		
		Vector3 rayOrginLeft = getBottomCenter + (Vector3.right * RaySideWidth) + (Vector3.up * height); // Raycast down to the right to leeway
		Vector3 rayOrginRight = getBottomCenter + (Vector3.left * RaySideWidth) + (Vector3.up * height); // Raycast down to the left for leeway
		Vector3 down = Vector3.down; // The direction vievctor made for readbility
		
		/*	The if on ray has it...
			Does either ray hit something close enough below, then you hit the ground
			Hit nothing, so in the air
		*/
		if(Physics.Raycast(rayOrginLeft,down, out hit) && (hit.distance < (height + rayDistanceDown))	&& (hit.collider.gameObject.tag != "Player") && (hit.collider.gameObject.tag != "Ogien") && (hit.collider.gameObject.tag != "Bomba") && (hit.collider.gameObject.tag != "Money") && (hit.collider.gameObject.layer != 2)){
			HitGround(rayOrginLeft,hit);
		}else if(Physics.Raycast(rayOrginRight,down, out hit) && (hit.distance < (height + rayDistanceDown)) && (hit.collider.gameObject.tag != "Player") && (hit.collider.gameObject.tag != "Ogien") && (hit.collider.gameObject.tag != "Bomba")  && (hit.collider.gameObject.tag != "Money") && (hit.collider.gameObject.layer != 2)){
			HitGround(rayOrginRight,hit);
		}else{
			mOnGround = false;
			mGroundDirection = Vector3.right;
		}
	}
	
	public void HitGround(Vector3 origin, RaycastHit hit){	
		mGroundDirection = new Vector3(hit.normal.y, -hit.normal.x, 0); // Makes the ground direction perpendicular to the normal of the ground
		
		float angle = Vector3.Angle(mGroundDirection, new Vector3(mGroundDirection.x,0,0));	// Gets the angle between the ground direction and horizontal
		
		if(angle <= maxGroundWalkingAngle){ // If that angle is less then your max angle, say youve got a raisable angle
			if(mOnGround == false){ // If you never hit the ground from above, say you hit the ground
				LandedOnGround = true; // Animation trigger here
			}
			Debug.DrawLine(hit.point + Vector3.up, hit.point, Color.green); // This is the vertical ray used for calculations
			Debug.DrawLine(hit.point, hit.point + mGroundDirection, Color.magenta); // This is how u can see what the player is actively walking as an angle
			mOnGround = true; // Now youre on the ground in general, mOnGround is only updated here and in UpdateGroundInfo
			mOnWall = false; // If youre hitting the ground even if you werent before, say youre not on a wall
		}else{
			Debug.DrawLine(hit.point, hit.point + mGroundDirection, Color.grey); // This shows that you didnt hit a walkable ground
		}
	}
	
	public void UpdateJumping(){
		if((mJumpPressed == false)&&(mInJump == true)){ // If you arent pressing jump butve hit it once, say you've jumped but let off the button
			mJumpFramesLeft = 0; // Basically just means stop jumping when you let off the button
			mInJump = false; // Say that you arent jumping anymore
		}
		mJumpPressed = false; // Reseting this so it can be set back to true in the FixedUpdate
		
		if(mJumpFramesLeft != 0){ // If youre jumping (still got frames out of jump left), count down a frame
			mJumpFramesLeft--;
		}
	}
	
	public void ApplyGravity(){ // Add gravity to the object
		if(mOnGround == false){ // If not on the ground, add constant/appreciable gravity to the object (objects with a rigidbody only have gravity*1)
			GetComponent<Rigidbody>().AddForce(Physics.gravity*gravityMultiplier, ForceMode.Acceleration);
		}
		
	}
	
	public void ApplyMovementFriction(){ // Applies friction and caps the horizontal speed
		Vector3 velocity = GetComponent<Rigidbody>().velocity;
		if((mOnGround == true)&&(mStoppingForce > 0)){
			Vector3 oldVel =	Vector3.Dot(velocity, mGroundDirection) * mGroundDirection;
			Vector3 newVel = oldVel * Mathf.Lerp(1, moveFriction, mStoppingForce);
			velocity -= (oldVel - newVel);
		}
		velocity *= airFriction;
		float xVel = Mathf.Abs(velocity.x);
		float maxSpeed = maxSpeedWalking;
		if(mSprinting){
			maxSpeed = maxSpeedSprinting;
		}
		if(xVel > maxSpeed){
			velocity.x = velocity.x * (maxSpeed/xVel);
		}
		if((xVel < speedToStopAt)&&(mStoppingForce == 1)){
			velocity.x = 0;
		}
		GetComponent<Rigidbody>().velocity = velocity;
		mStoppingForce = 1;
	}
	
	public void Walk(float direction){
		if(mOnWall && (mWallStickynessLeft > 0)){ // If youre on a wall with wallstickyness left, count down if attempting to go off the wall, else hold you on it
			if(((mWallIsOnRightSide) && (direction < 0)) || ((!mWallIsOnRightSide)&&(direction > 0))){
				mWallStickynessLeft -= Time.fixedDeltaTime;
			}
			if(mWallStickynessLeft <= 0){ // You released from wall animation trigger
				ReleasedWall = true;
			}
			return;
		}
		float acceleration = accelerationWalking;
		if(mSprinting){
			acceleration = accelerationSprinting;
		}
		if(prawa == true && direction > 0){
			direction = 0;
		}
		if(lewa == true && direction < 0){
			direction = 0;
		}
		trans.Translate(direction * maxSpeedWalking * Time.deltaTime, 0.0f, 0.0f);
		mStoppingForce = 1 - Mathf.Abs(direction);
		if((direction < 0) && (mGoingRight)){
			mGoingRight = false;
			GoLeft = true; // Looking left animation trigger
		}
		if((direction > 0) && (!mGoingRight)){
			mGoingRight = true;
			GoRight = true; // Looking right animation trigger
		}
	}
	
	public void RecalcBounds()		// Used for determining where to place raycasts in investagating surroundings
	{
		mCharacterHeight = GetComponent<Collider>().bounds.size.y;
		mCharacterWidth = GetComponent<Collider>().bounds.size.x;
	}
	public IEnumerator OnTriggerEnter(Collider other)
	{
		if(other.gameObject.tag == "TNK" && gameObject.layer == 13){
			gameObject.layer = 9;
		}else if(other.gameObject.tag == "Szyba"){
			if(sppedNew > 0.3f){
				other.gameObject.SendMessage("Dostalem");
				int rand = Random.Range(0, 3);
				if(rand == 2 && !mowie)
				{
					kungFuId ++;
					if(kungFuId == 1)
					{
						mowie = true;

						GetComponent<AudioSource>().clip = kunfu1;
						GetComponent<AudioSource>().loop = false;
						GetComponent<AudioSource>().Play();
					}
					if(kungFuId == 2)
					{
						mowie = true;
						GetComponent<AudioSource>().clip = kunfu2;
						GetComponent<AudioSource>().loop = false;
						GetComponent<AudioSource>().Play();
					}
					if(kungFuId == 3)
					{
						mowie = true;
						GetComponent<AudioSource>().clip = kunfu3;
						GetComponent<AudioSource>().loop = false;
						GetComponent<AudioSource>().Play();
					}
					if(kungFuId == 4)
					{
						mowie = true;
						GetComponent<AudioSource>().clip = kunfu4;
						GetComponent<AudioSource>().loop = false;
						GetComponent<AudioSource>().Play();
					}
					yield return new WaitForSeconds(1);
					if(kungFuId > 3)
					{
						kungFuId = 0;
					}
					mowie = false;
				}
			}else{
				other.gameObject.GetComponent<Collider>().isTrigger = false;
			}
		}else if(other.gameObject.layer == 14){
			Destroy(other.gameObject);
			Instantiate(prtiklePoMonecie, other.gameObject.transform.position, other.gameObject.transform.rotation);
			Organizer.zebranyMoneta = true;
		}else if(other.gameObject.layer == 15 && !nosze){
			Destroy(other.gameObject);
			pije = true;
		}
	}
	
	public void OnTriggerExit(Collider other)
	{
		if(other.gameObject.tag == "TNK" && gameObject.layer == 9){
			gameObject.layer = 13;
		}
	}
	public void OnCollisionEnter(Collision other)
	{
		if(other.gameObject.tag == "Szyba"){			
			if(sppedNew > 0.3f){
			}
		}else if(other.gameObject.layer == 14){
			Destroy(other.gameObject);
			Instantiate(prtiklePoMonecie, other.gameObject.transform.position, other.gameObject.transform.rotation);
			Organizer.zebranyMoneta = true;
		}
	}
	public void OnCollisionExit(Collision other)
	{
		if(other.gameObject.tag == "Szyba"){
			if(sppedNew < 0.3f){
				print ("szyba");
				other.gameObject.GetComponent<Collider>().isTrigger = true;
			}		
		}
	}
}
