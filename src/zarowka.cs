/*
 * A breakable bulb. The first trigger contact from layer 13, 19, 21 or 30 swaps the bulb for a
 * rotated break animation, plays a sound and counts the break on KasynoSkr. Once enough bulbs are
 * broken and the safe is still intact, it sends OtwSej to KasynoKont. The rotation angle and the
 * audio slot come from counters shared through AKasyno.
 */
using UnityEngine;

[System.Serializable]
public class zarowka : MonoBehaviour {
    public GameObject Bulb;
    public GameObject Anim;
    public tk2dAnimatedSprite AnimS;
    public GameObject SprSwieci;
    public AudioSource[] Saudio;
    public AudioClip[] AudioPuhh;
    public bool rozbity;
    public Transform tlo;
    public GameObject KasynoKont;
    public KasynoS KasynoSkr;

    public zarowka()
    {
    }
    public virtual void Start()
    {
        // Saudio must have at least four slots, which are filled from Org's shared audio sources.
        Saudio[0] = Org.Asource1;
        Saudio[1] = Org.Asource2;
        Saudio[2] = Org.Asource3;
        Saudio[3] = Org.Asource4;
    }
    public virtual void Update()
    {
    }
    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.layer == 30 && !rozbity)
        {
            Dostalem();
        }
        else
        {
            if (other.gameObject.layer == 13 && !rozbity || other.gameObject.layer == 19 && !rozbity)
            {
                Dostalem();
            }
            else
            {
                if (other.gameObject.layer == 21 && !rozbity)
                {
                    Dostalem();
                }
            }
        }
    }
    /// <summary>
    /// Has no rozbity check of its own; that guard sits in OnTriggerEnter. Obr steps by 20 and
    /// wraps: 260 becomes 280, then 280 resets to -180.
    /// </summary>
    public virtual void Dostalem() {
            if (AKasyno.Obr <= 260f)
            {
                AKasyno.Obr += 20f;
            }
            else
            {
                AKasyno.Obr = -180f;
            }
            rozbity = true;
            Bulb.SetActive(false);
            Anim.transform.locRotEulZ(AKasyno.Obr);
            tlo.locRotEulZ(AKasyno.Obr);
            Anim.SetActive(true);
            AnimS.Play();
            AudioPl();
            KasynoSkr.ZarRozb = KasynoSkr.ZarRozb + 1f;
            if (KasynoSkr.ZarRozb >= KasynoSkr.ZarowkiLiczb && !KasynoSkr.rozbitySejf)
            {
                KasynoKont.SendMessage("OtwSej");
            }
    }
    public virtual void AudioPl() {
            // Cycles 0, 1, 2, 0, so back-to-back sounds use different sources. The clip index is 0
            // to 2, so AudioPuhh needs three clips.
            if (AKasyno.idAudio <= 1)
            {
                AKasyno.idAudio++;
            }
            else
            {
                AKasyno.idAudio = 0;
            }
            float ton = Random.Range(0.8f, 1.24f);
            int nrDzwieku = Random.Range(0, 3);
            Saudio[AKasyno.idAudio].pitch = ton;
            Saudio[AKasyno.idAudio].clip = AudioPuhh[nrDzwieku];
            Saudio[AKasyno.idAudio].Play();
    }
}
