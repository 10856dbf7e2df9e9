/*
 * Lets the player board a ship and steer it by side-to-side jumps. A trigger on layer 13 calls
 * Wsiadaj, which hides the player, points the player's camera at the ship and publishes the ship's
 * position every frame through Petla. While flying, Jump switches the ship between x = 1.2 and x =
 * -1.4 while it sinks. WSkoku blocks new jumps until Dalej2 clears it.
 */
using UnityEngine;

[System.Serializable]
public class statek : MonoBehaviour
{
	public bool Lece;
	public GameObject Player;
	public You SkrPlayer;
	public Transform trans;
	public bool WSkoku;
	public bool Zprawej;

	public virtual void Start()
	{
		trans = transform;
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		// && binds tighter than ||, so objects on layer 8 or 17 are shattered only while flying.
		if (other.gameObject.layer == 8 && Lece || other.gameObject.layer == 17 && Lece)
		{
			Org.SpmSkrawki();
			Org.pozSkr = other.gameObject.transform.position;
			other.gameObject.SetActive(false);
		}
		else if (other.gameObject.layer == 13 && !Lece)
		{
			Wsiadaj(other.gameObject);
		}
		else if (other.gameObject.layer == 16 && Lece && other.gameObject != null)
		{
			other.gameObject.SendMessage("Dostalem");
		}
	}

	public virtual void Wsiadaj(GameObject gracz)
	{
		Lece = true;
		Player = gracz;
		SkrPlayer = (You)Player.GetComponent(typeof(You));
		SkrPlayer.enabled = false;
		Player.SetActive(false);
		SkrPlayer.cam.targetTrans = gameObject.transform;
		SkrPlayer.statekSkr = (statek)gameObject.GetComponent(typeof(statek));
		// Wsiadaj sets odlGPow on the shared Org instance to 7.
		Org.instance.odlGPow = 7f;
		StartCoroutine(Petla());
		Dalej1();
	}

	public virtual void kamZoom(float x)
	{
		Org.instance.mojKamera.orthographicSize = x;
	}

	public virtual void Dalej1()
	{
		// This first move sets WSkoku, so jumps are refused for the whole second it takes.
		iTween.MoveTo(gameObject, iTween.Hash("x", -1.4f, "islocal", true, "time", 1, "easetype", "linear", "oncomplete", "Dalej2"));
		WSkoku = true;
	}

	public virtual void Dalej2()
	{
		WSkoku = false;
	}

	public virtual System.Collections.IEnumerator JadeWdol()
	{
		while (!WSkoku)
		{
			trans.Translate(0f, -1f * Time.deltaTime, 0f);
			yield return null;
		}
	}

	public virtual System.Collections.IEnumerator Petla()
	{
		// This loop ends when Lece becomes false. Until then it copies the ship's position into
		// Org.PozYou on every frame.
		while (Lece)
		{
			Org.PozYou = trans.position;
			yield return null;
		}
	}

	public virtual void Jump()
	{
		print("myJump");
		var posY = trans.localPosition.y;
		var posX = trans.localPosition.x;
		// Zprawej records the side the ship moves to. Each jump flips it, so the jumps alternate
		// between x = 1.2 and x = -1.4.
		if (!Zprawej && !WSkoku)
		{
			// Stopping any running tweens first keeps an unfinished move from fighting with the
			// new one.
			iTween.Stop(gameObject);
			iTween.ValueTo(gameObject, iTween.Hash("from", posX, "to", 1.2f, "onupdate", "pozX", "time", 1, "easetype", "spring", "oncomplete", "Dalej2"));
			// Only the X tween carries Dalej2. The ship also drops 5 units in local Y over the
			// same second.
			iTween.ValueTo(gameObject, iTween.Hash("from", posY, "to", posY - 5f, "onupdate", "pozY", "time", 1, "easetype", "easeOutQuad"));
			WSkoku = true;
			Zprawej = true;
		}
		else if (Zprawej && !WSkoku)
		{
			iTween.Stop(gameObject);
			iTween.ValueTo(gameObject, iTween.Hash("from", posX, "to", -1.4f, "onupdate", "pozX", "time", 1, "easetype", "spring", "oncomplete", "Dalej2"));
			iTween.ValueTo(gameObject, iTween.Hash("from", posY, "to", posY - 5f, "onupdate", "pozY", "time", 1, "easetype", "easeOutQuad"));
			WSkoku = true;
			Zprawej = false;
		}
	}

	public virtual void pozX(float X)
	{
		trans.locPosX(X);
	}

	public virtual void pozY(float X)
	{
		trans.locPosY(X);
	}
}
