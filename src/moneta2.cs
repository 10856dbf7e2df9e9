/*
 * Coin that is launched from a coroutine. It first jumps toward a random point near where it
 * starts, then blends its target toward the player, deactivating and crediting Org.AddKase and
 * Org.destrScore when it arrives.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class moneta2 : MonoBehaviour
{

	public Transform trans;
	public float poczekaj = 1f,odleglosc = 100f;
	public bool blok;
	public bool a;
	public Vector3 randPoz;
	public float speedo = 5f;
	public float newX,newY,speedT,skala1,speed2;

	public float liczenieCzas;

	public void Start(){
		trans = gameObject.transform;

		
	}

	public void Update(){
			
	}

	public IEnumerator Move(){

		if (a == false) {
			// Move can run before Start has cached the transform.
			if(trans == null){
			trans = gameObject.transform;
		}
			a = true;
			// Picks a random offset of −2.01 to 2.34 on both x and y.
			randPoz = new Vector3 (trans.position.x + Random.Range (-2.01f, 2.34f), trans.position.y + Random.Range (-2.01f, 2.34f), trans.position.z);
			float t = Random.Range (0.01f, 0.34f);
			speedT = 5f;
			
		}
			
		while (blok == false) {

			odleglosc = (Org.PozYou - trans.position).sqrMagnitude;

			skala1 += 1.5f * Time.deltaTime;
			liczenieCzas += 0.5f * Time.deltaTime;
			// skala1 grows 1.5 per second, so the target slides from the random point to the
			// player in about 0.67 seconds.
			newX = Mathf.Lerp (randPoz.x, Org.PozYou.x, skala1);
			newY = Mathf.Lerp (randPoz.y, Org.PozYou.y, skala1);

			speedo = Mathf.Lerp (speedT, 10f, skala1);
			trans.position = Vector3.Lerp (trans.position, new Vector3 (newX, newY, randPoz.z), speedo * Time.deltaTime);
			if (speedo > 0.01f) {
				speedo -= 0.5f;
			}
			// Arrival needs a squared distance under 0.4 and skala1 above 0.9, or one second
			// total. Setting blok true ends the loop.
			if ((odleglosc < 0.4f && skala1>0.9f) || liczenieCzas > 0.5f) {
				gameObject.SetActive (false);
				liczenieCzas = 0;
				Org.destrScore++;
				blok = true;
				Org.AddKase ();				
			}


			yield return null;

		}

	}

}
