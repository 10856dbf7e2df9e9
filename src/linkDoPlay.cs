/*
 * Publishes this object's position to Org.PozYou every frame, where the turret aim code reads it.
 * It also forwards hits to the You script.
 */
using UnityEngine;

[System.Serializable] 
public class linkDoPlay : MonoBehaviour
{
	public GameObject PlayerObj;
	public You PlayerSkr;

	public Transform trans;

	public virtual void Start()
	{

	trans = transform;

	}

	public virtual void Update()
	{

	Org.PozYou = trans.position;


	}

	public virtual void Dostalem(GameObject enemy)
	{
	PlayerSkr.Dostalem(enemy);
	}

}
