/*
 * A trigger that calls SYou.DetonacjaRozp when it touches layer 8 or 17 while SYou.BedzieBoom is
 * set. For layer 27 it plays AudioMetal on Org.Asource1 at a random pitch.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Zgniat : MonoBehaviour {
    public You SYou;
    public bool hit;
    public bool a;
    public AudioClip AudioMetal;
    public Zgniat()
    {
    }
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
    }
    public virtual IEnumerator Opoznieni()
    {
        // After a hit, a stays true for 0.2 seconds and OnTriggerEnter ignores detonation
        // contacts; then both flags reset.
        if (hit && !a)
        {
            a = true;
            yield return new WaitForSeconds(0.2f);
            a = false;
            hit = false;
        }
    }
    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.layer == 8 && !a && SYou.BedzieBoom ||
            other.gameObject.layer == 17 && !a && SYou.BedzieBoom)
        {
            SYou.DetonacjaRozp();
            hit = true;
        }
        else
        {
            if (other.gameObject.layer == 27)
            {
                Org.Asource1.GetComponent<AudioSource>().clip = AudioMetal;
                Org.Asource1.GetComponent<AudioSource>().pitch = Random.Range(0.97f, 1.13f);
                Org.Asource1.GetComponent<AudioSource>().Play();
            }
        }
    }
    public virtual void ZBabC()
    {
        // Clears SYou's jump and detonation flags and hides this object.
        SYou.StartedJump = false;
        base.gameObject.SetActive(false);
        SYou.BedzieBoom = false;
    }
}
