/*
 * Only holds two UILabel references and one GameObject; both methods are empty.
 */
using UnityEngine;
using System;

#region
[Serializable]
public class idAchiv: MonoBehaviour {
	public UILabel tytul;
	public UILabel Opis;
	public GameObject Puhar;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}
}
#endregion
