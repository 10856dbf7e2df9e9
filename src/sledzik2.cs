/*
 * Each frame passes PosY the world height of the house in DomyZestaw1 whose index is held in
 * Dom_Old1[1].
 */
using UnityEngine;

[System.Serializable]
public class sledzik2 : MonoBehaviour
{
	public Org skr;
	public Transform trans;

	public virtual void Start()
	{
		trans = gameObject.transform;
	}

	public virtual void Update()
	{
		trans.PosY(this.skr.DomyZestaw1[this.skr.Dom_Old1[1]].transform.position.y);
	}
}
