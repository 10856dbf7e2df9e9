/*
 * A seaweed trap. A layer-13 object that enters has its velocity zeroed and, when
 * Org.instance.YouSkr exists, is pinned at its entry position for 1.5 s, with PradP2 called and
 * Nurek hidden. A layer-19 object is sent Dostalem instead. Every accepted entry starts a 1 s
 * lockout through hold.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class wodorost : MonoBehaviour
{
    public bool hold;
    public Vector3 poz; 
    public Transform zlap;
    public bool zlapany;
    
    // Use this for initialization
    public virtual void Start()
    {

    }

    // Update is called once per frame
    public virtual void Update()
    {
        
    }

    /// <summary>
    /// Unity runs an OnTriggerEnter that returns IEnumerator as a coroutine, which allows the wait
    /// below.
    /// </summary>
    public virtual IEnumerator OnTriggerEnter(Collider other)
    {
        if (other.gameObject.layer == 13 && hold == false)
        {
            // Only this block depends on YouSkr. The velocity reset and the lockout below always
            // run.
            if (Org.instance.YouSkr != null)
            {
                zlap = other.gameObject.transform;
                poz = zlap.position;
                zlapany = true;
                StartCoroutine(Petla());
                Org.instance.YouSkr.PradP2();
                
                Org.instance.YouSkr.Nurek.SetActive(false);
            }
            other.gameObject.GetComponent<Rigidbody>().velocity = Vector3.zero;

            StartCoroutine(Poczekaj());
            // hold clears after 1 s but this wait lasts 1.5 s. A re-entry in the last 0.5 s starts
            // a new pin, which this earlier coroutine then ends when it clears zlapany.
            yield return new WaitForSeconds(1.5f);
            zlapany = false;
            Org.instance.Duszek.transform.PosX(0f);
        }
        else if(other.gameObject.layer == 19 && hold == false)
        {
            StartCoroutine(Poczekaj());
            other.gameObject.SendMessage("Dostalem");
        }
    }

    public virtual IEnumerator Petla()
    {
        // Writes the position back every frame, so the object cannot drift. The loop stops when it
        // is released or the object is destroyed.
        while (zlapany == true && zlap != null)
        {
            zlap.position = poz;
            yield return null;
        }
    }

    public virtual IEnumerator Poczekaj()
    {
        hold = true;
        yield return new WaitForSeconds(1f);
        hold = false;
    }

}
