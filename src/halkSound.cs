/*
 * On a trigger from layer 8 or 17 it rolls idSound. A roll of 1 plays halkAud1 on ASource3, and 2
 * or 3 plays halkAud2 or halkAud3 on AsSourceB. blok is cleared by Pocz after a second, which
 * stops another clip from starting within that second.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class halkSound : MonoBehaviour
{
	public You Skr;
public int idSound;

public bool blok;
	void Start () 
	{
	
	}
	
	void Update () 
	{
	
	}
	
public void OnTriggerEnter(Collider other)
	{
	if(other.gameObject.layer == 8 || other.gameObject.layer == 17)
	{
	// Random.Range with ints excludes the maximum, so rolls run 0 to 4, and 0 or 4 play nothing.
	idSound = Random.Range(0,5);
	
	if(idSound == 1 && !blok){
	blok = true;
	// Pitch and volume are set before Play, so the clip plays at 1 whatever values the source last
	// had.
	Skr.ASource3.GetComponent<AudioSource>().clip = Skr.halkAud1;
		Skr.ASource3.GetComponent<AudioSource>().pitch = 1;
					Skr.ASource3.GetComponent<AudioSource>().volume = 1;
			Skr.ASource3.GetComponent<AudioSource>().Play();
		StartCoroutine(Pocz());
	}
	
	else if(idSound == 2 && !blok){
	blok = true;
	Skr.AsSourceB.GetComponent<AudioSource>().clip = Skr.halkAud2;
		Skr.AsSourceB.GetComponent<AudioSource>().pitch = 1;
					Skr.AsSourceB.GetComponent<AudioSource>().volume = 1;
			
	Skr.AsSourceB.GetComponent<AudioSource>().Play();
		StartCoroutine(Pocz());
	
	}
	
	else if(idSound == 3 && !blok){
	blok = true;Skr.AsSourceB.GetComponent<AudioSource>().clip = Skr.halkAud3;
	
			Skr.AsSourceB.GetComponent<AudioSource>().pitch = 1;
			Skr.AsSourceB.GetComponent<AudioSource>().volume = 1;
			
	Skr.AsSourceB.GetComponent<AudioSource>().Play();
		StartCoroutine(Pocz());
	
	}
	
	}
	
	}
	
	public IEnumerator Pocz()
	{
	
	yield return new WaitForSeconds(1);
	
	blok = false;
	
	}
}
