/*
 * An electrocution effect on a figure built from three tk2dSprite layers. Porazenie1 or Porazenie2
 * sets dawaj and Color1, and the next Update starts color flashing, plays Audio1, pauses skrYou
 * and grows the sprites by lerping their scale. When skala reaches 1 (id 0) or 2 (any other id),
 * the object hides, plays Audio2, spawns partikle, unpauses the player and makes its Rigidbody
 * non-kinematic.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class por1 : MonoBehaviour {
	
	public Color Color1,Color2,Color3;
	
	public tk2dSprite kontur,szielet,cialo;
	/// <summary>
	/// skala is the lerp parameter and grows by speed per second; skalaF scales the body and
	/// skeleton, and skalaK scales the outline.
	/// </summary>
	public float skalaF,skalaK,skala,speed = 1;
	
	public float skalaP1=1,skalaP2;
	
	public bool dawaj;
	
	public float czest = 0.1f;
	
	public GameObject Asource4;
	
	public AudioClip Audio1,Audio2;
	
	public GameObject partikle;
	
	public You skrYou;
	
	public Rigidbody You;
	
	public int id;
	
	// Use this for initialization
	public virtual void Start (){
		// Start looks up the "ASource4" object by name, so a scene without it leaves Asource4
		// null.
		Asource4 = GameObject.Find("ASource4");
	}
	
	// Update is called once per frame
	public virtual void Update (){
		
		
		// dawaj is a one-frame trigger: it is cleared at once so the setup runs once per Porazenie
		// call, and resetting skala to 0 restarts the growth.
		if(dawaj){
			dawaj = false;
			skala = 0;
			
			if(id == 0){
			StartCoroutine(KolorZmiana());}
			
			else{
				StartCoroutine(KolorZmiana2());
			}
			
			Asource4.GetComponent<AudioSource>().clip = Audio1;
			Asource4.GetComponent<AudioSource>().Play();
			
			skrYou.pauza = true;
			
		}
		
		// This branch needs only !dawaj, so growth also runs from the first frame with skala at 0.
		// Mathf.Lerp clamps its parameter to 0..1, so above 1 the scales stay fixed while ids
		// other than 0 wait for 2. Example: skalaP1 1, skalaP2 2 and skala 0.5 give skalaF 1.5 and
		// skalaK Lerp(1, 3, 0.5) = 2.
		if(!dawaj && skala <= 2){
			skala = skala + speed * Time.deltaTime;
			
			skalaF = Mathf.Lerp(skalaP1,skalaP2,skala);
			skalaK = Mathf.Lerp(skalaP1,skalaP2*1.5f,skala);
			
			szielet.scale = new Vector2 (skalaF,skalaF);
			cialo.scale = new Vector2 (skalaF,skalaF);
			kontur.scale = new Vector2 (skalaK,skalaK);
			
			}
		
		// With speed 1, id 0 ends after 1 second and any other id after 2 seconds. Deactivation
		// stops Update, so these end steps are not repeated each frame.
		if(skala >= 1 && id ==0){
			gameObject.SetActive(false);
			Asource4.GetComponent<AudioSource>().clip = Audio2;
			Asource4.GetComponent<AudioSource>().Play();
			
			Instantiate(partikle,transform.position,transform.rotation);
			
			skrYou.pauza = false;
			
			You.isKinematic = false;
		}else if(skala >= 2 && id !=0){
			gameObject.SetActive(false);
			Asource4.GetComponent<AudioSource>().clip = Audio2;
			Asource4.GetComponent<AudioSource>().Play();
			
			Instantiate(partikle,transform.position,transform.rotation);
			
			skrYou.pauza = false;
			
			You.isKinematic = false;
		}
	}

	/// <summary>
	/// The coroutine alternates set A (Color1 outline, Color2 body, Color3 skeleton) with set B
	/// (Color2, Color3, Color2). There are seven waits of czest and one of 0.05 s, which is 0.75 s
	/// when czest is 0.1, and it ends on set A.
	/// </summary>
	public virtual IEnumerator KolorZmiana (){
		kontur.color = Color1;
		cialo.color = Color2;
		szielet.color = Color3;
		
		yield return new WaitForSeconds(czest);
		kontur.color = Color2;
		cialo.color = Color3;
		szielet.color = Color2;
		
		yield return new WaitForSeconds(czest);
		kontur.color = Color1;
		cialo.color = Color2;
		szielet.color = Color3;
		
		yield return new WaitForSeconds(0.05f);
		kontur.color = Color2;
		cialo.color = Color3;
		szielet.color = Color2;
		
		yield return new WaitForSeconds(czest);
		kontur.color = Color1;
		cialo.color = Color2;
		szielet.color = Color3;
		
		yield return new WaitForSeconds(czest);
		kontur.color = Color2;
		cialo.color = Color3;
		szielet.color = Color2;
		
		
		yield return new WaitForSeconds(czest);
		kontur.color = Color1;
		cialo.color = Color2;
		szielet.color = Color3;
		
		yield return new WaitForSeconds(czest);
		kontur.color = Color2;
		cialo.color = Color3;
		szielet.color = Color2;
		
		yield return new WaitForSeconds(czest);
		kontur.color = Color1;
		cialo.color = Color2;
		szielet.color = Color3;
	}
	
	/// <summary>
	/// The longer variant for ids other than 0 has twelve waits of czest and two of 0.05 s, which
	/// is 1.3 s when czest is 0.1, and it also ends on set A.
	/// </summary>
	public virtual IEnumerator KolorZmiana2 (){
		kontur.color = Color1;
		cialo.color = Color2;
		szielet.color = Color3;
		
		yield return new WaitForSeconds(czest);
		kontur.color = Color2;
		cialo.color = Color3;
		szielet.color = Color2;
		
		yield return new WaitForSeconds(czest);
		kontur.color = Color1;
		cialo.color = Color2;
		szielet.color = Color3;
		
		yield return new WaitForSeconds(0.05f);
		kontur.color = Color2;
		cialo.color = Color3;
		szielet.color = Color2;
		
		yield return new WaitForSeconds(czest);
		kontur.color = Color1;
		cialo.color = Color2;
		szielet.color = Color3;
		
		yield return new WaitForSeconds(czest);
		kontur.color = Color2;
		cialo.color = Color3;
		szielet.color = Color2;
		
		
		yield return new WaitForSeconds(czest);
		kontur.color = Color1;
		cialo.color = Color2;
		szielet.color = Color3;
		
		yield return new WaitForSeconds(czest);
		kontur.color = Color2;
		cialo.color = Color3;
		szielet.color = Color2;
		
		yield return new WaitForSeconds(czest);
		kontur.color = Color1;
		cialo.color = Color2;
		szielet.color = Color3;
		
		
		
		yield return new WaitForSeconds(0.05f);
		kontur.color = Color2;
		cialo.color = Color3;
		szielet.color = Color2;
		
		yield return new WaitForSeconds(czest);
		kontur.color = Color1;
		cialo.color = Color2;
		szielet.color = Color3;
		
		yield return new WaitForSeconds(czest);
		kontur.color = Color2;
		cialo.color = Color3;
		szielet.color = Color2;
		
		yield return new WaitForSeconds(czest);
		kontur.color = Color1;
		cialo.color = Color2;
		szielet.color = Color3;
		
		yield return new WaitForSeconds(czest);
		kontur.color = Color2;
		cialo.color = Color3;
		szielet.color = Color2;
		
		yield return new WaitForSeconds(czest);
		kontur.color = Color1;
		cialo.color = Color2;
		szielet.color = Color3;
		
	}
	
	/// <summary>
	/// Porazenie1 and Porazenie2 differ only in Color1, which shows on the outline in set A: cyan
	/// here, green in Porazenie2.
	/// </summary>
	public virtual void Porazenie1(){
		
		dawaj = true;
		
		Color1 = Color.cyan;
		
	}
	
	public virtual void Porazenie2(){
		
		dawaj = true;
		
		Color1 = Color.green;
		
	}
	
	
}
