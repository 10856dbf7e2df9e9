/*
 * Trigger zone that, when the player (layer 13) enters, takes the player out of water mode. It
 * does this by disabling the You component and turning gravity back on.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class nadBas : MonoBehaviour
{

	public bool poczekaj;
	public You YouS;
	public GameObject Player;
	public bool wWodzie;
	public Rigidbody rig;

	public void Start(){

	}

	public IEnumerator Poczekaj(){
		yield return new WaitForSeconds (0.3f);
		poczekaj = false;
	}

	public void Update(){
	}

	void OnTriggerEnter(Collider other){
		if (other.gameObject.layer == 13) {
			// poczekaj stays true for 0.3 seconds after each entry.
			poczekaj = true;
			StartCoroutine (Poczekaj ());
			// The player, its You component and its body are looked up on the first entry only.
			if (Player == null) {
				Player = other.gameObject;
				YouS = (You)Player.GetComponent (typeof(You));
				rig = Player.GetComponent<Rigidbody> ();
			}
			if(YouS != null){
				NAdWoda ();
			}
		}
	}

	public void NAdWoda(){
		YouS.JestemWWodzie = false;
		YouS.enabled = false;
		Player.GetComponent<Rigidbody> ().useGravity = true;
	}
}
