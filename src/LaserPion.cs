/*
 * A blinking laser node that breaks on contact. It toggles the yellow sprite every sped seconds.
 * When touched by layer 13 or a "Po"-tagged object, it notifies the player script, hides itself,
 * spawns particles, flags its ObslLasera as killed and plays a sound.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable] 
public class LaserPion : MonoBehaviour
{

    public GameObject Partikle;
    public float sped = 0.1f;
    public GameObject zolty;

    public ObslLasera obsLas;

    public AudioClip audioS;

    public virtual void Awake()
    {
        StartCoroutine(Mig());
    }

    /// <summary>
    /// Each pass waits sped seconds, flips zolty and starts a fresh Mig through M1 and M2, forming
    /// one endless blink chain. The chain stops when the object is deactivated, and since Awake
    /// runs once, it does not restart on reactivation.
    /// </summary>
    public virtual IEnumerator Mig()
    {

        yield return new WaitForSeconds(sped);

        if (!zolty.activeSelf)
        {
            zolty.SetActive(true);
        }
        else if (zolty.activeSelf)
        {
            zolty.SetActive(false);
        }
        M1();
    }

    public virtual void M1()
    {
        M2();
    }

    public virtual void M2()
    {
        StartCoroutine(Mig());
    }

    public virtual void Update()
    {


    }

    public virtual void OnTriggerEnter(Collider other)
    {

        if (other.gameObject.layer == 13 || other.gameObject.tag == "Po")
        {

            if (Org.instance.YouSkr !=null)
            {

            Org.instance.YouSkr.Dostalem(gameObject);
                
            }
            
            Dostalem();

        }

    }

    public virtual void Dostalem()
    {
        gameObject.SetActive(false);
        Instantiate(Partikle, transform.position, transform.rotation);
        obsLas.zabity = true;
        Org.Asource2.GetComponent<AudioSource>().clip = audioS;
        Org.Asource2.GetComponent<AudioSource>().Play();

    }

}
