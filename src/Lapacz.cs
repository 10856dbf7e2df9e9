/*
 * Catches the player. The first layer 13 body entering the trigger is destroyed, along with any
 * jetpack, and touch input is routed here. The caught figure Ludek is then shown and raised while
 * a pickup sound plays, after which LozkoUfo's SpamujUfo coroutine takes over.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable] 

public class Lapacz : MonoBehaviour
{
    public GameObject Ludek;
    public AudioClip Sound;

    public LozkoUfo LozkoUfoSkr;

    public virtual void Start()
    {
        // Resources.Load needs the UfoTake clip under a Resources folder; otherwise Sound stays
        // null.
        Sound = (AudioClip)Resources.Load("UfoTake", typeof(AudioClip));
    }

    public virtual void Update()
    {
    }

    public virtual void OnTriggerEnter(Collider other)
    {

        if (other.gameObject.layer == 13) {

            // An active Ludek marks the catch as done, so later entries are ignored.
            if (!Ludek.activeSelf) {
                Destroy(other.gameObject);

                if (Org.instance.prelJetPuck != null)
                {
                    Destroy(Org.instance.prelJetPuck);
                }


                Org.instance.TouchObj.SetActive(true);
                Org.instance.EasyTouchSkr.receiverObject = gameObject;

                StartCoroutine(DajeszGo());

            }

        }

    }


    public virtual IEnumerator DajeszGo()
    {
        Ludek.SetActive(true);
        iTween.MoveTo(Ludek, iTween.Hash("y", 0.2f, "islocal", true, "easetype",
                "easeInOutCubic", "time", 0.8f));

       Org.Asource2.GetComponent<AudioSource>().clip = Sound;
       Org.Asource2.GetComponent<AudioSource>().pitch = 1.2f;
       Org.Asource2.GetComponent<AudioSource>().Play();
        
        // The wait matches the 0.8 s tween, so SpamujUfo starts once Ludek has reached its place.
        yield return new WaitForSeconds(0.8f);

        StartCoroutine(LozkoUfoSkr.SpamujUfo());

    }


}
