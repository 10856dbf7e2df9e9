/*
 * Drives body and leg animations from the You component each frame. Local Y rotation is 0 or 180
 * depending on mOnRight. wLocie catches changes in JumpWlocie only: takeoff plays the jump clips
 * with their second parts queued, and landing plays the walk clips.
 */
using UnityEngine;
[System.Serializable]
public class brzuchAnim : MonoBehaviour {

	public	You				yosS			;
	public	Transform		trans			;
	public	Animation		AnimBrzuch		;
	public	Animation		AnimNogi		;
	public	bool			wLocie			;

	public	void Start(){
		trans	=	gameObject.transform;
	}
	
	public	void Update(){
		Move();
	}
	
	public	void Move(){
		if(yosS.mOnRight){
			trans.LocRotY	(	0f	);
		}
		else{
			trans.LocRotY	(	180f	);
		}
		if(yosS.JumpWlocie	&&	!wLocie){
			wLocie				=	true;
			AnimBrzuch.Play		("brzuchSkok");
			AnimBrzuch.PlayQueued("brzuchSkok2");
			AnimNogi.Play		("NigiSkok1");
			AnimNogi.PlayQueued	("NigiSkok2");
		}
		else if(!yosS.JumpWlocie && wLocie){
			wLocie					=	false;
			AnimBrzuch.Play			(	"brzuchWalk1"	);
			AnimNogi.Play			(	"nogiWalk1"		);
		}
	}
}
