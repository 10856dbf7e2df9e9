/*
 * Coin that stays still until dawaj is set, then flies from one unit below its spot toward the
 * player. On arrival it returns to its stored local position, clears dawaj and credits
 * Org.AddKase.
 */
using UnityEngine;

[System.Serializable]
public class moneta4 : MonoBehaviour
{

	public Transform trans;
	public float poczekaj = 1f,odleglosc=100;
	public bool blok;
	public bool a;
	public Vector3 randPoz;
	public float speedo = 5f;
	public float newX,newY,speedT,skala1,speed2;

	public float liczenieCzas;

	public Vector3 myLokPoz;
	public bool dawaj;

	public void Start(){
		trans = gameObject.transform;
		myLokPoz = trans.localPosition;
	}

	public void Update(){
		Move ();
	}

	public void Move(){

		if (dawaj) {

			// a is never cleared, so the start point and skala1 from the first flight carry over
			// to later ones.
			if (a == false) {
				a = true;
				randPoz = new Vector3 (trans.position.x, trans.position.y - 1f, trans.position.z);
				float t = Random.Range (0.01f, 0.34f);
				speedT = 5f;
			}

			if (blok == false) {

				odleglosc = (Org.PozYou - trans.position).sqrMagnitude;

				// This flight is faster than moneta3's: the target reaches the player after 0.2
				// seconds, and the timeout fires after half a second.
				skala1 += 5 * Time.deltaTime;
				liczenieCzas += 1 * Time.deltaTime;
				newX = Mathf.Lerp (randPoz.x, Org.PozYou.x, skala1);
				newY = Mathf.Lerp (randPoz.y, Org.PozYou.y, skala1);

				speedo = Mathf.Lerp (speedT, 10f, skala1);
				trans.position = Vector3.Lerp (trans.position, new Vector3 (newX, newY, randPoz.z), speedo * Time.deltaTime);
				if (speedo > 0.01f) {
					speedo -= 0.5f;
				}
				if ((odleglosc < 0.4f && skala1 > 0.9f) || liczenieCzas > 0.5f) {
					gameObject.SetActive (false);
					liczenieCzas = 0;
					dawaj = false;
					// Returning to the local position taken in Start lets the coin sit in place
					// again for the next dawaj.
					trans.localPosition = myLokPoz;
					Org.AddKase ();
				}

			}

		}



	}

}
