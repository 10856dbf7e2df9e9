/*
 * Coin that, once the player (layer 13) touches it, flies toward Org.PozYou and credits money
 * through Org.AddKase. Until it is collected, Kurtyna re-applies the shared Org.MonKolSiz pickup
 * radius once a second, looping through Przekaznik.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MonetaR : MonoBehaviour
{

	public float odleglosc;
	public bool zebrany;
	public bool przyciagaj;
	public float speed = 5f;
	public bool odliczaj;
	public Transform trans;
	public Vector3 pozPoczatek;
	public float time = 0.1f;
	public SphereCollider myKol;
	public bool reset;
	public float liczenieCzas;

	public void Start(){
		trans = gameObject.transform;
		myKol = (SphereCollider)gameObject.GetComponent (typeof(SphereCollider));
		StartCoroutine(Kurtyna ());
		speed = 10f;
	}

	public IEnumerator Kurtyna(){
		myKol.radius = Org.MonKolSiz;
		yield return new WaitForSeconds (1f);
		Przekaznik ();
	}

	public void Przekaznik(){
		Przekaznik2 ();
	}

	public void Przekaznik2(){
		if (!zebrany)
			StartCoroutine(Kurtyna());
	}



	public void Update(){
		// Flight runs only after the trigger has set przyciagaj.
		if (przyciagaj)
			Move ();
	}

	public void Move(){
		odleglosc = (Org.PozYou - trans.position).sqrMagnitude;
		// Lerp keeps the coin's own z, so only x and y chase the player.
		trans.position = Vector3.Lerp (trans.position, new Vector3(Org.PozYou.x,Org.PozYou.y,trans.position.z), speed * Time.deltaTime);
		liczenieCzas += 0.5f * Time.deltaTime;
		// The coin finishes within a squared distance of 0.05 (about 0.22 units), or after one
		// second, since the timer grows 0.5 per second.
		if((odleglosc <= 0.05f && zebrany) || liczenieCzas > 0.5f){
			Koniec();
		}

	}


	//usuwanie i dodawanie punkow

	public void Koniec(){
		gameObject.SetActive (false);
		zebrany = false;
		przyciagaj = false;
		Org.AddKase ();
	}

	void OnTriggerEnter(Collider other){
		if ((other.gameObject.layer == 13) && (zebrany == false)) {

			zebrany = true;
			// Removing the collider and body ends both physics and repeat triggers for this coin.
			Destroy(gameObject.GetComponent<Collider>());
			Destroy(gameObject.GetComponent<Rigidbody>());
			liczenieCzas = 0;
			przyciagaj = true;

		}


	}
}
