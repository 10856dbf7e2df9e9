/*
 * Runs the intro character. On Start it shows the head variant picked by Org's Glowa flags. Spamuj
 * or Spamuj2 later replace the intro figure with a playable player at the spawner. Both set
 * Org.intro, enable the touch object, register the new player with Org, the touch handler and the
 * camera, then hide the intro object; Spamuj2 also prints the spawn position.
 */
using UnityEngine;
using System;

[System.Serializable]
public class jaIntro : MonoBehaviour
{
	public Org OrgS;
	public Transform Spawner;
	public GameObject Player;
	public GameObject Touchh;
	public TouchNew TouchNeww;
	public GameObject ja;
	public SmoothFollow kamH;

	public GameObject Glowa_stand;
	public GameObject Glowa_kot;
	public GameObject Glowa_afro;
	public GameObject Glowa_punk;
	public GameObject Glowa_zajac;
	public GameObject Glowa_6;
	public GameObject Glowa_7;
	public GameObject Glowa_8;
	public GameObject Glowa_9;
	public GameObject Glowa_10;

	public virtual void  Start ()
	{
		WybrGlowy();
	}
	/// <summary>
	/// Exactly one head is activated and the other nine deactivated, using the first true flag in
	/// this order: Standard, Afro, Punk, Zajac, Kot, 6, 7, 8, 9, 10. For example, with both
	/// Glowa_Punk and Glowa_Kot true, Punk is shown. If no flag is true, every head keeps its
	/// current active state.
	/// </summary>
	public virtual void  WybrGlowy ()
	{
		if(OrgS.Glowa_Standard)
		{
			Glowa_stand.SetActive(true);
			Glowa_kot.SetActive(false);
			Glowa_afro.SetActive(false);
			Glowa_punk.SetActive(false);
			Glowa_zajac.SetActive(false);
			Glowa_6.SetActive(false);
			Glowa_7.SetActive(false);
			Glowa_8.SetActive(false);
			Glowa_9.SetActive(false);
			Glowa_10.SetActive(false);
		}else if(OrgS.Glowa_Afro)
		{
			Glowa_stand.SetActive(false);
			Glowa_kot.SetActive(false);
			Glowa_afro.SetActive(true);
			Glowa_punk.SetActive(false);
			Glowa_zajac.SetActive(false);
			Glowa_6.SetActive(false);
			Glowa_7.SetActive(false);
			Glowa_8.SetActive(false);
			Glowa_9.SetActive(false);
			Glowa_10.SetActive(false);
		}else if(OrgS.Glowa_Punk)
		{
			Glowa_stand.SetActive(false);
			Glowa_kot.SetActive(false);
			Glowa_afro.SetActive(false);
			Glowa_punk.SetActive(true);
			Glowa_zajac.SetActive(false);
			Glowa_6.SetActive(false);
			Glowa_7.SetActive(false);
			Glowa_8.SetActive(false);
			Glowa_9.SetActive(false);
			Glowa_10.SetActive(false);
		}else if(OrgS.Glowa_Zajac)
		{
			Glowa_stand.SetActive(false);
			Glowa_kot.SetActive(false);
			Glowa_afro.SetActive(false);
			Glowa_punk.SetActive(false);
			Glowa_zajac.SetActive(true);
			Glowa_6.SetActive(false);
			Glowa_7.SetActive(false);
			Glowa_8.SetActive(false);
			Glowa_9.SetActive(false);
			Glowa_10.SetActive(false);
		}else if(OrgS.Glowa_Kot)
		{
			Glowa_stand.SetActive(false);
			Glowa_kot.SetActive(true);
			Glowa_afro.SetActive(false);
			Glowa_punk.SetActive(false);
			Glowa_zajac.SetActive(false);
			Glowa_6.SetActive(false);
			Glowa_7.SetActive(false);
			Glowa_8.SetActive(false);
			Glowa_9.SetActive(false);
			Glowa_10.SetActive(false);
		}else if(OrgS.Glowa_6)
		{
			Glowa_stand.SetActive(false);
			Glowa_kot.SetActive(false);
			Glowa_afro.SetActive(false);
			Glowa_punk.SetActive(false);
			Glowa_zajac.SetActive(false);
			Glowa_6.SetActive(true);
			Glowa_7.SetActive(false);
			Glowa_8.SetActive(false);
			Glowa_9.SetActive(false);
			Glowa_10.SetActive(false);
		}else if(OrgS.Glowa_7)
		{
			Glowa_stand.SetActive(false);
			Glowa_kot.SetActive(false);
			Glowa_afro.SetActive(false);
			Glowa_punk.SetActive(false);
			Glowa_zajac.SetActive(false);
			Glowa_6.SetActive(false);
			Glowa_7.SetActive(true);
			Glowa_8.SetActive(false);
			Glowa_9.SetActive(false);
			Glowa_10.SetActive(false);
		}else if(OrgS.Glowa_8)
		{
			Glowa_stand.SetActive(false);
			Glowa_kot.SetActive(false);
			Glowa_afro.SetActive(false);
			Glowa_punk.SetActive(false);
			Glowa_zajac.SetActive(false);
			Glowa_6.SetActive(false);
			Glowa_7.SetActive(false);
			Glowa_8.SetActive(true);
			Glowa_9.SetActive(false);
			Glowa_10.SetActive(false);
		}else if(OrgS.Glowa_9)
		{
			Glowa_stand.SetActive(false);
			Glowa_kot.SetActive(false);
			Glowa_afro.SetActive(false);
			Glowa_punk.SetActive(false);
			Glowa_zajac.SetActive(false);
			Glowa_6.SetActive(false);
			Glowa_7.SetActive(false);
			Glowa_8.SetActive(false);
			Glowa_9.SetActive(true);
			Glowa_10.SetActive(false);
		}else if(OrgS.Glowa_10)
		{
			Glowa_stand.SetActive(false);
			Glowa_kot.SetActive(false);
			Glowa_afro.SetActive(false);
			Glowa_punk.SetActive(false);
			Glowa_zajac.SetActive(false);
			Glowa_6.SetActive(false);
			Glowa_7.SetActive(false);
			Glowa_8.SetActive(false);
			Glowa_9.SetActive(false);
			Glowa_10.SetActive(true);
		}
	}

	public virtual void  Update ()
	{
		
	}

	public virtual void  Spamuj ()
	{
		Org.intro = true;

		GameObject PlayerS = (GameObject)Instantiate(Player, Spawner.position, Spawner.rotation);
		
		// The touch object is enabled in the same call that gives TouchNeww its new Player a few
		// steps later.
		Touchh.SetActive(true);
		OrgS.PlayerInG = PlayerS.transform;
		OrgS.PlayerWgrze = PlayerS;
		TouchNeww.Player = (You)PlayerS.GetComponent(typeof(You));
		kamH.targetTrans = PlayerS.transform;
		// The intro figure is hidden last, after Org, the touch handler and the camera all point
		// at the spawned player.
		ja.SetActive(false);
	}
	public virtual void  Spamuj2 ()
	{
		Org.intro = true;

		GameObject PlayerS = (GameObject)Instantiate(Player, Spawner.position, Spawner.rotation);
		
		Touchh.SetActive(true);
		OrgS.PlayerInG = PlayerS.transform;
		OrgS.PlayerWgrze = PlayerS;
		TouchNeww.Player = (You)PlayerS.GetComponent(typeof(You));
		kamH.targetTrans = PlayerS.transform;
		ja.SetActive(false);
		// Logs the spawn position, which is the only difference from Spamuj.
		print("spamuje" + PlayerS.transform.position);
	}
}
