/*
 * Takes the player back out of casino ball mode through a trigger. When a layer-13 object enters
 * and the switch has not fired, it tells KasynoSkr the player left and plays a sound. Unless the
 * boost is on, it then starts ZaminiajPlayera, which restores the normal player setup. The values
 * it restores undo those set by wlacznikKulki.ZaminiajPlayera.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class WylacznikUlki : MonoBehaviour
{
    /// <summary>
    /// Set to true when ZaminiajPlayera starts, and nothing in this class sets it back, so the
    /// switch fires only once.
    /// </summary>
    public bool wlaczony;
    public You PalyerS;
    public GameObject Player;
    public kulka kulaS;
    public Vector3 velocityMy;
    public linkDoPlay skr;
    public KasynoS KasynoSkr;
    public AudioSource ASourceB;
    public AudioClip AClip;

    // Use this for initialization
    public virtual void Start()
    {
        ASourceB = Org.AsourceB;
    }

    // Update is called once per frame
    public virtual void Update()
    {

    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.layer == 13 && wlaczony == false && Org.instance.YouSkr != null)
        {
            // The casino exit and the sound happen before the boost check, so they also happen
            // while the boost is on.
            KasynoSkr.WSrodku = false;
            KasynoSkr.NaWyjscie();
            ASourceB.GetComponent<AudioSource>().clip = AClip;
            ASourceB.GetComponent<AudioSource>().pitch = 1.4f;
            ASourceB.GetComponent<AudioSource>().Play();
            if (Org.Dopalacz == false)
            {
                // The player references come from the entering object's linkDoPlay. If it has
                // none, no restore happens.
                linkDoPlay link = (linkDoPlay)other.gameObject.GetComponent(typeof(linkDoPlay));           
                if(link != null)
                {
                    Player = link.PlayerObj;
                    PalyerS = link.PlayerSkr;
                StartCoroutine(ZaminiajPlayera());
                }
           }
        }
    }

    public virtual IEnumerator ZaminiajPlayera()
    {
        wlaczony = true;
        // While the player is in the rocket nothing is restored, but wlaczony has already been
        // set.
        if (PalyerS.WrakiecieJest == false)
        {

            kulaS = (kulka)Player.GetComponent(typeof(kulka));
            kulaS.enabled = false;
            ((BoxCollider)Player.GetComponent(typeof(BoxCollider))).enabled = true;


            PalyerS.KulkaObj.SetActive(false);
            Org.wKasynie = false;
            // The body is frozen on Z and in all rotation, with gravity off and drag zero.
            // wlacznikKulki sets gravity on, drag 2 and angularDrag 1.
            Player.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation;
            Player.GetComponent<Rigidbody>().useGravity = false;
            Player.GetComponent<Rigidbody>().angularDrag = 0.05f;
            Player.GetComponent<Rigidbody>().drag = 0f;
            Player.transform.locRotEulZ(0);

            PalyerS.KontLudekObg.SetActive(true);
            iTween.MoveTo(PalyerS.KamHolder0, iTween.Hash("y", 0, "islocal", true, "time", 2, "easetype", "easeInOutCubic"));
            // The player controller is switched back on only after the physics setup and a 0.05 s
            // wait.
            yield return new WaitForSeconds(0.05f);
            PalyerS.enabled = true;
        }
    }



}
