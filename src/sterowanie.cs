/*
 * Combines touch and keyboard input into PlayerMoj each fixed step, and sends the player's facing
 * and direction back to Organizer.
 */
using UnityEngine;

[System.Serializable]
public class sterowanie : MonoBehaviour
{
	public PlayerMoj PlayerSkrypt;
	public Vector3 pozycjaKropki;
	public bool dotykany;

	public virtual void Start()
	{
	}

	public virtual void FixedUpdate()
	{
		PlayerSkrypt.dotykany = Organizer.dotykany;
		pozycjaKropki = Organizer.pozKropki;
		PlayerSkrypt.pozycjaKropki = pozycjaKropki;
		Organizer.LudekWPrawo = PlayerSkrypt.mGoingRight;
		// This is copied before direction is updated below, so Organizer.idzie holds the previous
		// step's value.
		Organizer.idzie = PlayerSkrypt.direction;
		// A non-zero keyboard axis wins. Otherwise the on-screen control value Organizer.KontrolX
		// is used.
		if (Input.GetAxis("Horizontal") == 0f)
		{
			PlayerSkrypt.direction = Organizer.KontrolX;
		}
		else
		{
			PlayerSkrypt.direction = Input.GetAxis("Horizontal");
		}
		// The "z" key and the Jump button force their actions on. Without them, Organizer's touch
		// flags decide.
		if (Input.GetKey("z"))
		{
			PlayerSkrypt.fire = true;
		}
		else
		{
			PlayerSkrypt.fire = Organizer.Fire;
		}
		if (Input.GetButton("Jump"))
		{
			PlayerSkrypt.jump = true;
		}
		else
		{
			PlayerSkrypt.jump = Organizer.Jump;
		}
	}
}
