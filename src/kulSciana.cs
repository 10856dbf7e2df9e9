/*
 * Runs a breakable casino target. Hits from layer 13 bodies count down life and step the chip
 * sprite through its stages, each with a short glow flash and a hit sound. Layer 20 or 21 triggers
 * break the target at once. Sound plays on Org's four shared sources, and the source index and
 * pitch are static AKasyno fields, so every target in the scene advances the same rotation.
 * Breaking lowers the KasynoS count, plays the last sound, spawns particles and shows an animated
 * text.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable] 

public class kulSciana : MonoBehaviour
{
    public GameObject Glow;
    public tk2dSprite GlowS;
    public GameObject GlowZar;
    public tk2dSprite GlowZarS;
    public GameObject Rzeton1;
    public GameObject Rzeton2;
    public GameObject Rzeton3;
    public GameObject Rzeton4;
    public GameObject Zarowa;
    public tk2dSprite ZarowaS;
    public Color Color1;
    public Color Color2;
    public Color Color3;
    public Color Color4;

    /// <summary>
    /// Needs at least four slots set in the inspector, because Start overwrites indices 0 to 3 with
    /// Org's shared sources.
    /// </summary>
    public AudioSource[] Asource;
    public AudioClip bach1Audi1;
    public AudioClip bach1Audi2;
    public AudioClip bach1Audi3;
    public AudioClip bach1Audi4;

    public GameObject Partikle1;
    public float life = 3f;
    public GameObject text1;
    public tk2dTextMesh TextS;
    public float liczba;
    public bool rozbity;

    public  KasynoS KasynoSkr;


    public virtual void Start (){

        Asource[0] = Org.Asource1;
        Asource[1] = Org.Asource2;
        Asource[2] = Org.Asource3;
        Asource[3] = Org.Asource4;

        Glow.SetActive(false);
        GlowZar.SetActive(false);

        Zarowa.SetActive(false);
        Rzeton1.SetActive(true);
        Rzeton2.SetActive(false);
        Rzeton3.SetActive(false);
        Rzeton4.SetActive(false);
        text1.SetActive(false);
        Glow.transform.locPosZ(-0.005f);
        GlowZar.transform.locPosZ(-0.005f);
        // Empty here; it is called last so that an override starts from the reset sprite state.
        Life4();


    }

    public virtual void Life4(){

   

    }

    /// <summary>
    /// Life3, Life2 and Life1 share one flash pattern: glows on, swap to the next chip sprite, wait
    /// 0.1 s, glows off. Life3 also recolours the bulb to Color2.
    /// </summary>
    public virtual IEnumerator Life3(){

        AudioHit();

        Glow.SetActive(true);
        GlowZar.SetActive(true);
        Destroy(Rzeton1);
        Rzeton2.SetActive(true);
        ZarowaS.color = Color2;
        
        yield return new WaitForSeconds(0.1f);

        liczba = 1f;
        Glow.SetActive(false);
        GlowZar.SetActive(false);

    }

     public virtual IEnumerator Life2(){

        AudioHit2();

        Glow.SetActive(true);
        GlowZar.SetActive(true);
        // Rzeton1 may already be destroyed if Life3 ran. Unity's overloaded null check reports
        // destroyed objects as null, so the guard skips them.
        if (Rzeton1 != null)
        {
            Destroy(Rzeton1);
        }
        Destroy(Rzeton2);
        Rzeton3.SetActive(true);
        
        yield return new WaitForSeconds(0.1f);

        liczba = 1f;
        Glow.SetActive(false);
        GlowZar.SetActive(false);

    }

    public virtual IEnumerator Life1(){

        AudioHit3();

        Glow.SetActive(true);
        GlowZar.SetActive(true);
       if (Rzeton1 != null)
        {
            Destroy(Rzeton1);
        }
       if (Rzeton2 != null)
        {
            Destroy(Rzeton2);
        }
       
        Destroy(Rzeton3);
        Rzeton4.SetActive(true);
        
        yield return new WaitForSeconds(0.1f);

        liczba = 1f;
        Glow.SetActive(false);
        GlowZar.SetActive(false);

    }

       public virtual void Life0(){

        AudioHit4();

    }

    public virtual void AudioHit()
    {
       

        // Cycles the shared source index: values up to 1 are incremented and anything else resets
        // to 0. Starting from 0, hits therefore use sources 1, 2, 0 in turn.
        if (AKasyno.idAudio <= 1)
        {
            AKasyno.idAudio++;
        }
        else
        {
            AKasyno.idAudio = 0;

        }
        Asource[AKasyno.idAudio].clip = bach1Audi1;

        // Pitch climbs by 0.1 per hit on any target until it passes 1, then drops back to 0.9.
        // AudioHit2 and AudioHit3 let it climb past 2, and AudioHit4 past 2.5 before it resets to
        // 1.4.
        if (AKasyno.idPitch <= 1f)
        {
            AKasyno.idPitch = AKasyno.idPitch + 0.1f;
        }
        else
        {
            AKasyno.idPitch = 0.9f;
        }

        Asource[AKasyno.idAudio].pitch = AKasyno.idPitch;
        Asource[AKasyno.idAudio].Play();
    }

     public virtual void AudioHit2()
    {
     

        if (AKasyno.idAudio <= 1)
        {
            AKasyno.idAudio++;
        }
        else
        {
            AKasyno.idAudio = 0;

        }
        Asource[AKasyno.idAudio].clip = bach1Audi2;

        if (AKasyno.idPitch <= 2f)
        {
            AKasyno.idPitch = AKasyno.idPitch + 0.1f;
        }
        else
        {
            AKasyno.idPitch = 0.9f;
        }

        Asource[AKasyno.idAudio].pitch = AKasyno.idPitch;
        Asource[AKasyno.idAudio].Play();
    }


    public virtual void AudioHit3()
    {
   

        if (AKasyno.idAudio <= 1)
        {
            AKasyno.idAudio++;
        }
        else
        {
            AKasyno.idAudio = 0;

        }
        Asource[AKasyno.idAudio].clip = bach1Audi3;

        if (AKasyno.idPitch <= 2f)
        {
            AKasyno.idPitch = AKasyno.idPitch + 0.1f;
        }
        else
        {
            AKasyno.idPitch = 0.9f;
        }

        Asource[AKasyno.idAudio].pitch = AKasyno.idPitch;
        Asource[AKasyno.idAudio].Play();
    }


    public virtual void AudioHit4()
    {
       

        if (AKasyno.idAudio <= 1)
        {
            AKasyno.idAudio++;
        }
        else
        {
            AKasyno.idAudio = 0;

        }
        Asource[AKasyno.idAudio].clip = bach1Audi4;

        if (AKasyno.idPitch <= 2.5f)
        {
            AKasyno.idPitch = AKasyno.idPitch + 0.1f;
        }
        else
        {
            AKasyno.idPitch = 1.4f;
        }

        Asource[AKasyno.idAudio].pitch = AKasyno.idPitch;
        Asource[AKasyno.idAudio].Play();
    }

    public virtual void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.layer == 13)
        {



            // Life is decremented before the checks. With the default life of 3, the first hit
            // runs Life2, the second Life1 and the third breaks the target. From here, Life3 is
            // reached only when life starts at 4 or more.
            life--;
            if (life == 3)
            {
                StartCoroutine(Life3());
            }
            else if (life == 2)
            {
                StartCoroutine(Life2());
            }
            else if (life == 1)
            {
                StartCoroutine(Life1());
            }
            else if (life <= 0)
            {
                Dostalem();
            }



          

        }

    }


    public virtual void OnTriggerEnter(Collider other)
    {
       

        // Layers 21 and 20 break the target outright, whatever life is left.
        if (other.gameObject.layer == 21)
        {


            Dostalem();
          

        }
        else if (other.gameObject.layer == 20)
        {

            Dostalem();
          

        }

    }

    public virtual void Dostalem()
    {
        // Only the first call breaks the target; a second hit or trigger before it is gone at the end
        // of the frame finds it broken.
        if (rozbity)
        {
            return;
        }
        rozbity = true;

        // Lowers the KasynoS count of targets still to break by one.
        KasynoSkr.IloscDoRozw--;

        Life0();
        // Destroy takes effect at the end of the frame, so the particle spawn and text animation
        // below still run.
        Destroy(this.gameObject);

        // Particles are skipped once AKasyno.partkile reaches 6.
        if (AKasyno.partkile < 6)
        {

            Instantiate(Partikle1, transform.position, transform.rotation);

        }
        text1.SetActive(true);
        text1.GetComponent<Animation>().Play();


    }




}
