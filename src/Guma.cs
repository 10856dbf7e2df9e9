/*
 * On a collision from layer 13 it plays AduioCli on one of the shared Org audio sources at a
 * rising pitch, lights Swiatelko and enlarges Tarcza for 0.2 s. Chowak turns off the collider and
 * shrinks Tarcza from 2 to 0.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Guma : MonoBehaviour
{
	
		public AudioSource[] AudioS;
		
		public AudioClip  AduioCli;
		public GameObject Swiatelko;
		public tk2dSprite Tarcza;
		public CapsuleCollider MyKol;
	void Start () 
	{
	// AudioS needs at least four slots in the inspector; Start overwrites them with the Org
	// sources.
	AudioS[0] = Org.Asource1;
	AudioS[1] = Org.Asource2;
	AudioS[2] = Org.Asource3;
	AudioS[3] = Org.Asource4;
	}
	
	void Update () 
	{
	
	}

         void OnCollisionEnter(Collision other)
         {
         if(other.gameObject.layer == 13)
	{StartCoroutine(Udezony());
       }
       }
       
       
       
       
       	    public IEnumerator Udezony()
   {
   							// AKasyno.idAudio is shared by all instances; from 0 it cycles 1, 2,
   							// 0.
   							if(AKasyno.idAudio <= 1)
    			{
    				AKasyno.idAudio++;
    			}else{
    				AKasyno.idAudio = 0;
    			}
   
   AudioS[AKasyno.idAudio].GetComponent<AudioSource>().clip = AduioCli;
        	
        	// Any pitch up to 2.5 gets 0.1 more, so it peaks just above 2.5 and the next hit drops
        	// it to 1.4.
        	if(AKasyno.idPitch <= 2.5f)
        		{
        			AKasyno.idPitch = AKasyno.idPitch + 0.1f;
        		}else{
        			AKasyno.idPitch = 1.4f;
        		}
   
   
    AudioS[AKasyno.idAudio].GetComponent<AudioSource>().pitch = AKasyno.idPitch;
    AudioS[AKasyno.idAudio].GetComponent<AudioSource>().Play();
    
    	Swiatelko.SetActive(true);
    	
    	Tarcza.scale = new Vector2(2.1f,2.1f);
   	yield return new WaitForSeconds(0.2f);
   		Swiatelko.SetActive(false);
   
   		Tarcza.scale = new Vector2(2,2);
   		
   		
	
	
	}
	
	
	public void Chowak()
	{
	MyKol.enabled = false;
	// iTween calls value1 with values from 2 to 0 over 0.6 s; the collider is disabled first, so
	// collisions no longer start Udezony.
	iTween.ValueTo (this.gameObject, iTween.Hash ("from",2,"to",0,"time",0.6f,"onupdate","value1"));
	}
	
	
	
	public void value1(float x)
	{
	Tarcza.scale = new Vector2(x,x);;
	
	
		}
}
