/*
 * On each IK pass, pins the animator's left hand to target's position and rotation at full weight;
 * nothing happens when no animator is assigned.
 */
using UnityEngine;
using System;

#region
[Serializable]
public class IKctrl: MonoBehaviour {
	public Animator animator;
	public Transform target;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnAnimatorIK(int layerIndex)
	{
		if (animator) {
			animator.SetIKPosition(AvatarIKGoal.LeftHand, target.position);
			animator.SetIKRotation(AvatarIKGoal.LeftHand, target.rotation);
			animator.SetIKPositionWeight(AvatarIKGoal.LeftHand, 1f);
			animator.SetIKRotationWeight(AvatarIKGoal.LeftHand, 1f);
		}
	}
    

}
#endregion
