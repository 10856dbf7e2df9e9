/*
 * Spawns a splash effect and plays a splash sound when a layer 13 or layer 19 object enters this
 * water trigger. A 0.3 s lockout through poczekaj and Poczekaj turns overlapping entries into a
 * single splash. Start loads the water material's texture from Resources.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class WodaPow : MonoBehaviour 
{
    public AudioClip plusk;
    public GameObject PluskAnim;
    public bool poczekaj;
    
    // Use this for initialization
    public virtual void Start () 
    {
        Org.instance.ObslMenuS.MaterialWoda.mainTexture = (Texture2D)Resources.Load("AtWoda", typeof(Texture2D));
    }
	
    // Update is called once per frame
    public virtual void Update () 
	{
	
	}

    public virtual IEnumerator Poczekaj()
    {
        yield return new WaitForSeconds(0.3f);
        poczekaj = false;
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        // && binds tighter than ||, so this means: layer 13 or 19, and no lockout active.
        if (other.gameObject.layer == 13 && poczekaj == false || other.gameObject.layer == 19 && poczekaj == false)
        {
            poczekaj = true;
            StartCoroutine(Poczekaj());
            // The splash takes the entering object's x but this water's y and z, which places it
            // on the surface.
            Instantiate(PluskAnim, new Vector3(other.gameObject.transform.position.x, transform.position.y, transform.position.z), transform.rotation);
            Org.Asource2.GetComponent<AudioSource>().clip = plusk;
            Org.Asource2.GetComponent<AudioSource>().Play();
        }
    }

}
