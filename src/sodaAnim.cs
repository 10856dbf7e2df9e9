/*
 * Passes a BoomSzafa message on to obsAnim. That object's components handle the message.
 */
using UnityEngine;

[System.Serializable]
public class sodaAnim : MonoBehaviour
{
	public GameObject obsAnim;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void BoomSzafa()
	{
		obsAnim.SendMessage("BoomSzafa");
	}
}
