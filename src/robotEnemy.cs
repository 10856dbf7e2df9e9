/*
 * Drives a robot that rests, walks, turns and shoots. Start measures the collider and begins an
 * endless cycle of walk and rest timers that sets ide. Each Update runs several steps in order: it
 * starts a Jump coroutine and recomputes the collider's bottom point. It then walks through Move
 * when allowed, counts down jump frames and casts side rays into lewo and prawo. Finally it turns
 * the model and pushes the flags to the Animator. Shooting is driven by the animator: Strzela
 * raises oddanieStrzalku, and the "Strzal" curve passing 0.5 spawns a flash and bullet. Dostalem
 * destroys the robot and leaves debris behind.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class robotEnemy : MonoBehaviour
{
	public GameObject pKrew;

	public bool zabity;

	public Transform player;

	public float speed;

	public int jumpVelocity;

	public bool jump;

	public bool mInJump;

	/// <summary>
	/// Set to 2 when a jump starts and reduced by one per Update in UpdateJumping. The jump
	/// velocity is applied only while it is nonzero.
	/// </summary>
	public float mJumpFramesLeft;

	public bool test;

	public bool mOnGround;

	public float gravityMultiplier;

	public float mCharacterHeight;

	public float mCharacterWidth;

	public Vector3 getBottomCenter;

	public bool lewo;

	public bool prawo;

	public int rand;

	public GameObject bomba;

	public bool widoczny;

	public float rand2;

	public bool ideWprawo;

	public Transform PlayerInside;

	public bool ide;

	public Animator animator;

	public bool widzeCel;

	public bool a;

	public bool strzela;

	public bool oddanieStrzalku;

	public float Wystrzel;

	public bool boomStrzal;

	/// <summary>
	/// Weight of the Animator's look-at toward player, kept between 0 and 0.8 by the ramps in
	/// Update.
	/// </summary>
	public float lookWeight;

	public bool zainteresowany;

	public bool mysli;

	public float skala;

	public float skala2;

	public GameObject FlashR;

	public GameObject FlashL;

	public GameObject BuletR;

	public GameObject BuletL;

	public GameObject ludekZrob;

	public Transform LufaR;

	public Transform LufaL;

	public bool bylWPrawo;

	public bool mamNaCel;

	private Transform trans;

	public robotEnemy()
	{
		speed = 2f;
		jumpVelocity = 1;
		gravityMultiplier = 1f;
	}

	public virtual void Start()
	{
		trans = base.gameObject.transform;
		RecalcBounds();
		StartCoroutine(OdliczanieDoOdpoczynku());
	}

	/// <summary>
	/// One rest-then-walk cycle. After 1.2–5.3 s the robot starts walking, unless it sees its
	/// target. poczkeaj stops it after a further 5.2–14.3 s and calls poczkeaj2, which starts this
	/// coroutine again. A full cycle lasts 6.4–19.6 s.
	/// </summary>
	public virtual IEnumerator OdliczanieDoOdpoczynku()
	{
		yield return new WaitForSeconds(UnityEngine.Random.Range(1.2f, 5.3f));
		if (!widzeCel)
		{
			ide = true;
		}
		StartCoroutine(poczkeaj());
	}

	public virtual IEnumerator poczkeaj()
	{
		yield return new WaitForSeconds(UnityEngine.Random.Range(5.2f, 14.3f));
		ide = false;
		poczkeaj2();
	}

	public virtual void poczkeaj2()
	{
		StartCoroutine(OdliczanieDoOdpoczynku());
	}

	public virtual void Update()
	{
		StartCoroutine(Jump());
		GetBottomCenter();
		if (ide && !strzela && !oddanieStrzalku && !widzeCel)
		{
			Move();
		}
		UpdateJumping();
		NaBoki();
		Obrancanie();
		ObslugaAnimacji();
		if (widzeCel)
		{
			StartCoroutine(Strzela());
		}
		// The animation curve "Strzal" marks the firing frame. At 0.5 or above, a shot starts, and
		// the boomStrzal guard in OddanieStrzalu keeps it to one per 0.3 s.
		Wystrzel = animator.GetFloat("Strzal");
		if (Wystrzel >= 0.5)
		{
			Wystrzel = 0f;
			StartCoroutine(OddanieStrzalu());
		}
		// skala and skala2 grow by 0.2 per second, so each ramp takes 5 s. For example, 2.5 s of
		// interest gives lookWeight Lerp(0, 0.8, 0.5) = 0.4. Each ramp sets the other one's
		// progress to match, so the weight goes on from where it is.
		if (zainteresowany)
		{
			if (lookWeight < 0.8)
			{
				skala += Time.deltaTime * 0.2f;
				skala2 = 1f - skala;
				lookWeight = Mathf.Lerp(0f, 0.8f, skala);
			}
		}
		else if (lookWeight > 0.0)
		{
			skala2 += Time.deltaTime * 0.2f;
			skala = 1f - skala2;
			lookWeight = Mathf.Lerp(0.8f, 0f, skala2);
		}
	}

	/// <summary>
	/// Spawns the muzzle flash as a child of the barrel on the facing side, so it follows the
	/// barrel, plus an unparented bullet. It also raises Organizer.fireRobot.
	/// </summary>
	public virtual IEnumerator OddanieStrzalu()
	{
		if (!boomStrzal)
		{
			boomStrzal = true;
			Organizer.fireRobot = true;
			if (ideWprawo)
			{
				GameObject blysk = UnityEngine.Object.Instantiate(FlashR, LufaR.position, LufaR.rotation) as GameObject;
				blysk.transform.parent = LufaR;
				UnityEngine.Object.Instantiate(BuletR, LufaR.position, LufaR.rotation);
			}
			else
			{
				GameObject blysk = UnityEngine.Object.Instantiate(FlashL, LufaL.position, LufaL.rotation) as GameObject;
				blysk.transform.parent = LufaL;
				UnityEngine.Object.Instantiate(BuletL, LufaL.position, LufaL.rotation);
			}
			print("Strzaaaal");
			yield return new WaitForSeconds(0.3f);
			boomStrzal = false;
		}
	}

	/// <summary>
	/// A copy starts every frame while widzeCel is set, so the flags act as guards. zainteresowany
	/// is held for 2 s. mysli adds a 0.5 s pause, after which animator layer 1 gets full weight and
	/// oddanieStrzalku is set for 0.5 s. Move is blocked during that time.
	/// </summary>
	public virtual IEnumerator Strzela()
	{
		if (widzeCel && !zainteresowany)
		{
			zainteresowany = true;
			yield return new WaitForSeconds(2f);
			zainteresowany = false;
		}
		if (!mysli)
		{
			mysli = true;
			yield return new WaitForSeconds(0.5f);
			mysli = false;
			if (!oddanieStrzalku)
			{
				animator.SetLayerWeight(1, 1f);
				oddanieStrzalku = true;
				yield return new WaitForSeconds(0.5f);
				oddanieStrzalku = false;
			}
		}
	}

	public virtual void ObslugaAnimacji()
	{
		animator.SetBool("wPrawo", ideWprawo);
		animator.SetBool("ide", ide);
		animator.SetBool("strzela", oddanieStrzalku);
		animator.SetBool("mysli", mysli);
		animator.SetLookAtWeight(lookWeight);
		if (player != null)
		{
			animator.SetLookAtPosition(player.position);
		}
	}

	/// <summary>
	/// Casts two rays along local ±x from 0.01 above the bottom center, each 0.6 × collider width
	/// long. With a width of 1, a ray reaches 0.1 past the collider's edge. Any hit sets prawo or
	/// lewo, which Move uses to turn away.
	/// </summary>
	public virtual void NaBoki()
	{
		float checkWidth = mCharacterWidth * 0.6f;
		Vector3 right = base.transform.TransformDirection(new Vector3(checkWidth, 0f, 0f));
		Vector3 left = base.transform.TransformDirection(new Vector3(0f - checkWidth, 0f, 0f));
		Vector3 origin = new Vector3(getBottomCenter.x, getBottomCenter.y + 0.01f, getBottomCenter.z);
		Debug.DrawRay(origin, right, Color.green, checkWidth);
		Debug.DrawRay(origin, left, Color.blue, checkWidth);
		if (Physics.Raycast(origin, right, checkWidth))
		{
			prawo = true;
		}
		else
		{
			prawo = false;
		}
		if (Physics.Raycast(origin, left, checkWidth))
		{
			lewo = true;
		}
		else
		{
			lewo = false;
		}
	}

	/// <summary>
	/// Eases PlayerInside's yaw toward 180° when facing left and 0° when facing right, at a factor
	/// of 10 × deltaTime. At 60 fps that closes about a sixth of the remaining angle each frame.
	/// The 179 and 1 thresholds stop the easing near the target.
	/// </summary>
	public virtual void Obrancanie()
	{
		if (PlayerInside.localEulerAngles.y < 179f && !ideWprawo)
		{
			PlayerInside.localEulerAngles = Vector3.Lerp(PlayerInside.localEulerAngles, new Vector3(PlayerInside.localEulerAngles.x, 180f, PlayerInside.localEulerAngles.z), 10f * Time.deltaTime);
		}
		if (PlayerInside.localEulerAngles.y > 1f && ideWprawo)
		{
			PlayerInside.localEulerAngles = Vector3.Lerp(PlayerInside.localEulerAngles, new Vector3(PlayerInside.localEulerAngles.x, 0f, PlayerInside.localEulerAngles.z), 10f * Time.deltaTime);
		}
	}

	/// <summary>
	/// When neither side is blocked and rand is 0, Random.Range(1, 3) picks 1 (walk right) or 2
	/// (walk left). That choice holds until a side ray hits. The robot then walks the opposite way
	/// and resets rand to 0, so it picks again once free. With both sides blocked it stands still.
	/// </summary>
	public virtual void Move()
	{
		if (!lewo && !prawo && rand == 0)
		{
			rand = UnityEngine.Random.Range(1, 3);
		}
		if (!lewo && !prawo && rand == 1)
		{
			ideWprawo = true;
			base.transform.Translate(speed * Time.deltaTime, 0f, 0f);
		}
		if (!lewo && !prawo && rand == 2)
		{
			ideWprawo = false;
			base.transform.Translate((0f - speed) * Time.deltaTime, 0f, 0f);
		}
		if (!lewo && prawo)
		{
			base.transform.Translate((0f - speed) * Time.deltaTime, 0f, 0f);
			ideWprawo = false;
			rand = 0;
		}
		if (lewo && !prawo)
		{
			base.transform.Translate(speed * Time.deltaTime, 0f, 0f);
			ideWprawo = true;
			rand = 0;
		}
	}

	/// <summary>
	/// Started every Update, but test lets only one 2 s timer run at a time. While that timer is
	/// pending, the other copies skip straight to the velocity step. When the timer ends it sets
	/// jump and a two-frame counter. The velocity step sets the vertical speed to jumpVelocity
	/// while jump is set and frames remain.
	/// </summary>
	public virtual IEnumerator Jump()
	{
		if (!test)
		{
			test = true;
			yield return new WaitForSeconds(2f);
			jump = true;
			mJumpFramesLeft = 2f;
			test = false;
		}
		if (jump && mJumpFramesLeft != 0f)
		{
			Vector3 velocity = GetComponent<Rigidbody>().velocity;
			velocity.y = jumpVelocity;
			GetComponent<Rigidbody>().velocity = velocity;
		}
	}

	/// <summary>
	/// Probes downward from the bottom center for one tenth of the character's height to set
	/// mOnGround. For example, a height of 2 gives a 0.2 probe.
	/// </summary>
	public virtual void UpdateGroundInfo()
	{
		float extraHeight = mCharacterHeight / 10f;
		print("extraHeight" + extraHeight);
		Vector3 origin = getBottomCenter;
		Debug.DrawRay(origin, new Vector3(0f, 0f - extraHeight, 0f), Color.green, 0.01f);
		if (Physics.Raycast(origin, new Vector3(0f, 0f - extraHeight, 0f), extraHeight))
		{
			mOnGround = true;
		}
		else
		{
			mOnGround = false;
		}
	}

	public virtual void UpdateJumping()
	{
		if (mJumpFramesLeft != 0f)
		{
			mJumpFramesLeft -= 1f;
		}
	}

	/// <summary>
	/// When not jumping, adds gravity × gravityMultiplier as acceleration, which ignores mass.
	/// During a jump it zeroes the vertical velocity instead.
	/// </summary>
	public virtual void ApplyGravity()
	{
		print(mOnGround);
		if (!jump)
		{
			GetComponent<Rigidbody>().AddForce(Physics.gravity * gravityMultiplier, ForceMode.Acceleration);
		}
		else
		{
			GetComponent<Rigidbody>().RigVelY(0f);
		}
	}

	/// <summary>
	/// Destroy takes effect at the end of the frame, so the spawns below still run at the current
	/// position. zabity ensures the debris, figure and blood spawn only once, even if several hits
	/// arrive in the same frame.
	/// </summary>
	public virtual void Dostalem()
	{
		UnityEngine.Object.Destroy(base.gameObject);
		if (!zabity)
		{
			Organizer.roboExplo = true;
			zabity = true;
			UnityEngine.Object.Instantiate(bomba, base.transform.position, base.transform.rotation);
			UnityEngine.Object.Instantiate(ludekZrob, base.transform.position, base.transform.rotation);
			UnityEngine.Object.Instantiate(pKrew, base.transform.position, base.transform.rotation);
		}
	}

	/// <summary>
	/// Touching a trigger named "OR" reverses the facing flag.
	/// </summary>
	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.name == "OR")
		{
			if (!ideWprawo)
			{
				ideWprawo = true;
			}
			else
			{
				ideWprawo = false;
			}
		}
	}

	/// <summary>
	/// Bounds center minus the vertical extent gives the middle of the world-space collider's
	/// bottom face.
	/// </summary>
	public virtual void GetBottomCenter()
	{
		getBottomCenter = GetComponent<Collider>().bounds.center + GetComponent<Collider>().bounds.extents.y * Vector3.down;
	}

	/// <summary>
	/// Measured only once, in Start, so later changes to scale or the collider are not reflected in
	/// the ray lengths.
	/// </summary>
	public virtual void RecalcBounds()
	{
		mCharacterHeight = GetComponent<Collider>().bounds.size.y;
		mCharacterWidth = GetComponent<Collider>().bounds.size.x;
	}
}
