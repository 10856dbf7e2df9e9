/*
 * Pooled coin that registers its collider with Org, is reset to its starting spot by moneyPack,
 * and flies to the player when touched. Collection credits money through Org.AddKase and counts
 * down the coin total of an attached dom, flagging dawaj when none remain.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class moneta : MonoBehaviour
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

	public dom MojDom;

	public float liczenieCzas;

	public void Start(){
		trans = gameObject.transform;
		// The starting local position is stored once here so that Reset can return the coin to it.
		pozPoczatek = trans.localPosition;
		myKol = (SphereCollider)gameObject.GetComponent (typeof(SphereCollider));
		speed = 10f;
		myKol.radius = Org.MonKolSiz;

		// Takes the first empty slot in Org.instance.MonetyLista; if every slot is filled, the
		// coin is not registered.
		for (int i = 0; i <= Org.instance.MonetyLista.Length - 1; i++) {
			if (Org.instance.MonetyLista [i] == null) {
				Org.instance.MonetyLista [i] = myKol;
				break;
			}
		}
	}

	public void Update(){

	}



	/// <summary>
	/// Undoes a collection: the coin goes back to its start, its collider is re-enabled and it uses
	/// the current shared radius.
	/// </summary>
	public void Reset(){

		przyciagaj = false;
		zebrany = false;
		trans.localPosition = pozPoczatek;
		myKol.radius = Org.MonKolSiz;
		myKol.enabled = true;


	}

	public IEnumerator Move(){

		while(przyciagaj){
			odleglosc = (Org.PozYou - trans.position).sqrMagnitude;
			trans.position = Vector3.Lerp (trans.position, new Vector3(Org.PozYou.x,Org.PozYou.y,trans.position.z), speed * Time.deltaTime);
			liczenieCzas += 0.5f * Time.deltaTime;
			// A coin finishes within a squared distance of 0.05, or after one second. Koniec
			// clears przyciagaj, which ends this loop.
			if((odleglosc <= 0.05f && zebrany) || liczenieCzas > 0.5f){
				Koniec();
			}


			yield return null;
			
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
			// Making the body kinematic and disabling the collider stops physics from pushing the
			// coin and blocks a second trigger.
			GetComponent<Rigidbody>().isKinematic = true;
			myKol.enabled = false;
			liczenieCzas = 0;
			przyciagaj = true;
			StartCoroutine(Move());

			if(MojDom != null){
				// The count stops at zero. dawaj is raised only if the dom has not touched the
				// floor.
				if(0f < MojDom.LiczbaMonetTemp){
					MojDom.LiczbaMonetTemp -= 1;
				}
				if(MojDom.LiczbaMonetTemp <= 0 && !MojDom.podlogaDotknieta){
					MojDom.dawaj = true;
				}
			}

		}


	}
}
