/*
 * Relays animation events to the homer object by SendMessage, mapping Sprawdzaj to Sprawdz and
 * Rzucam to Rzut, and passing Chwytam and Koniec under the same names.
 */
using UnityEngine;
using System;

#region
[Serializable]
public class HomerAnim: MonoBehaviour {
	public GameObject homer;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Sprawdzaj()
	{
		this.homer.SendMessage("Sprawdz");
	}

	public virtual void Chwytam()
	{
		this.homer.SendMessage("Chwytam");
	}

	public virtual void Rzucam()
	{
		this.homer.SendMessage("Rzut");
	}

	public virtual void Koniec()
	{
		this.homer.SendMessage("Koniec");
	}
}
#endregion
