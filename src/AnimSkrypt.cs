/*
 * Plays the player model's clips from the state flags of You. There are three Animation sets:
 * normal, shrunk (Pomniejsz) and Halk. wLocie and wKostce record the last state seen, so each
 * jump, landing or ice clip starts once when its state changes and not every frame.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class AnimSkrypt : MonoBehaviour
{
	public You yosS;

	public Transform trans;

	public Animation Anim;

	public bool wLocie;

	public bool wKostce;

	public Animation AnimMaly;

	public Animation AnimHalk;

	public bool blokada;


	public virtual void Start()
	{
		trans = gameObject.transform;
	}


	public virtual void Update()
	{
		Move();
	}


	public virtual void Move()
	{
		// Sets facing by turning the model 0 or 180 degrees around y.
		if (yosS.mOnRight)
		{
			trans.LocRotY(0f);
		}
		else
		{
			trans.LocRotY(180f);
		}
		if (yosS.JumpWlocie && !wLocie && !yosS.kostekLodu)
		{
			wLocie = true;
			wKostce = false;
			if (!yosS.Pomniejsz && !yosS.Halk)
			{
				Anim.Play("ZJumpStart");
				Anim.PlayQueued("ZJumpStart2");
			}
			else if (yosS.Pomniejsz && !yosS.Halk)
			{
				AnimMaly.Play("MalyJumpStart");
				AnimMaly.PlayQueued("MalyJumpStart 2");
			}
			else if (yosS.Halk)
			{
				AnimHalk.Play("HSkacze");
				AnimHalk.CrossFadeQueued("HSkacze2");
			}
		}
		else if (!yosS.JumpWlocie && wLocie && !yosS.kostekLodu)
		{
			wLocie = false;
			if (!yosS.Pomniejsz && !yosS.Halk && !blokada)
			{
				Anim.CrossFade("ZIde1", 0.1f);
			}
			else if (yosS.Pomniejsz && !yosS.Halk)
			{
				AnimMaly.CrossFade("MalyIde", 0.1f);
			}
			else if (yosS.Halk)
			{
				AnimHalk.CrossFade("HIdzie", 0.1f);
			}
			wKostce = false;
		}
		if (yosS.kostekLodu && !wKostce)
		{
			wLocie = false;
			wKostce = true;
			if (!yosS.Pomniejsz)
			{
				Anim.Play("ZIceee");
			}
			else if (yosS.Pomniejsz)
			{
				AnimMaly.Play("ZIceeM");
			}
		}
		// kostekLodu2 is a one-shot request that is cleared here once its clip is played.
		if (yosS.kostekLodu2 && wKostce)
		{
			yosS.kostekLodu2 = false;
			if (!yosS.Pomniejsz)
			{
				Anim.Play("ZIceee2");
			}
		}
		if (!yosS.kostekLodu && wKostce)
		{
			wKostce = false;
			yosS.kostekLodu2 = false;
			if (!yosS.Pomniejsz && !yosS.Halk)
			{
				Anim.Play("ZIde1");
			}
			else if (yosS.Pomniejsz && !yosS.Halk)
			{
				AnimMaly.Play("MalyIde");
			}
			else if (yosS.Halk)
			{
				AnimHalk.Play("HIdzie");
			}
		}
	}


	/// <summary>
	/// Setting wLocie makes the next grounded frame take the landing branch, where blokada holds
	/// back the walk crossfade until this sets it after 0.5 s.
	/// </summary>
	public virtual IEnumerator Odradzanie()
	{
		blokada = true;
		Anim.Play("Odradzanie");
		wLocie = true;
		yield return new WaitForSeconds(0.5f);
		blokada = false;
		Anim.CrossFade("ZIde1", 0.1f);
		yield break;
	}
}
