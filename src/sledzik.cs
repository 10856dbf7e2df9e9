/*
 * Each frame calls PosY on the cached transform with the linked Org's PozYKoniec, so that value is
 * read again on every frame.
 */
using UnityEngine;

[System.Serializable]
public class sledzik : MonoBehaviour
{
	public Org skr;
	public Transform trans;

	public virtual void Start()
	{
		trans = gameObject.transform;
	}

	public virtual void Update()
	{
		trans.PosY(this.skr.PozYKoniec);
	}
}
