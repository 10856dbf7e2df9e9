/*
 * An enemy bullet that moves left or right along local x depending on prawy and destroys itself
 * after 5 seconds. Hitting a "Sciana" wall spawns bomba, and hitting the "Player" sends it
 * "Dostalem".
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class PociskRoboci : MonoBehaviour {
	public bool prawy;
	public float speed;
	
	public Transform trans;
	public GameObject bomba;
	
	/// <summary>
	/// koniec and zestrzellil keep the wall explosion and the player hit to at most one each,
	/// because Destroy takes effect only at the end of the frame and more triggers can arrive
	/// before then.
	/// </summary>
	public bool koniec,zestrzellil;
	
	public virtual IEnumerator Start () {
		trans = gameObject.transform;
		yield return new WaitForSeconds (5);
		Destroy (gameObject);
	}
	
	// Update is called once per frame
	public virtual void Update  (){
		
		if(!prawy){
			trans.Translate(-speed*Time.deltaTime,0,0);
		}else {
			trans.Translate(speed*Time.deltaTime,0,0);
		}
		
	}
	
	public virtual void OnTriggerEnter(Collider other) {
		if(other.gameObject.tag == "Sciana"){
			if(!koniec){
				koniec = true;
				Instantiate(bomba,transform.position,transform.rotation);
			}
			Destroy(gameObject);
		}else if(other.gameObject.tag == "Player"){
			if (other.gameObject != null &&!zestrzellil) {
				zestrzellil = true;
				other.gameObject.SendMessage("Dostalem");
			}
			Destroy(gameObject);
		}
	}
}
