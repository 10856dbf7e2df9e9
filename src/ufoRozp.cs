/*
 * Forwards UfoBoom to skrAnim through SendMessage; the other handlers are empty.
 */
using UnityEngine;

[System.Serializable]
public class ufoRozp : MonoBehaviour {
	public GameObject skrAnim;
	public virtual void  Start (){
		
	}
	
	public virtual void  Update (){
		
	}
	
	public virtual void  UfoBoom (){
		skrAnim.SendMessage("UfoBoom");
	}
	
	public virtual void  OnCollisionEnter ( Collision other  ){
	}
}
