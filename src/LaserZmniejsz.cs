/*
 * Charges and fires a turret shot in timed phases, only while visible. The slow counter skala
 * climbs to 1, which starts a glow phase: skala2 ramps the glow alpha up and a charge sound plays.
 * When skala2 tops out, FireB is set, and Fire fades the aim line in, spawns the kula projectile
 * and shows the muzzle fire. It then fades the line out with a shot sound. Boolean flags hand each
 * phase to the next.
 */
using UnityEngine;

[System.Serializable] 
public class LaserZmniejsz : MonoBehaviour
{

    public Transform laserPocz;
    public tk2dSprite laserCelow;
    public bool widzialny = false;
    public tk2dSprite GlowSzk1;
    public tk2dSprite GlowSzk2;

    private float skala;
    private float skala2;
    private float skala3;
    private float skala4;

    public float odliczanie = 0.3f;

    public float odliczanieL = 1f;
    public float odliczanieLS = 2f;

    public bool blokada = false;
    public bool blokada2 = false;
    public bool blok3 = false;

    public bool FireB = false;
    public bool wTyl = false;
    public bool swiatelko = false;
    public bool wTylSwi = false;

    public float alphaF = 0f;

    public bool WylaczL = false;
    public bool strzala = false;

    public GameObject fire;
    public GameObject kula;

    public GameObject AudioS;
    public AudioClip Audioladowanie;
    public AudioClip AudioStrzal;

    public bool s = false;
    public bool d = false;


    public virtual void Start()
    {

        laserCelow.color = new Color(laserCelow.color.r, laserCelow.color.g, laserCelow.color.b, 0);

    }

    public virtual void Update()
    {

        Move();

    }


    public virtual void OnBecameInvisible()
    {

        widzialny = false;
    }

    public virtual void OnBecameVisible()
    {


        widzialny = true;

    }

    public virtual void Move()
    {

        if (widzialny)
        {
            // Fire runs before OdliczanieF, so a FireB set by the glow phase is acted on in the
            // next frame.
            Fire();
            OdliczanieF();


            GlowSzk1.color.ColorA(alphaF);

            GlowSzk2.color.ColorA(alphaF);
        }



    }




    public virtual void OdliczanieF()
    {

        // With odliczanie at 0.3, skala takes about 3.3 s to climb from 0 to 1. It falls again
        // only in frames where blokada2 is set, which happens once the glow has faded out.
        if (skala >= 1 && !wTyl)
        {

            wTyl = true;
            swiatelko = true;

        }
        else if (skala <= 0)
        {

            wTyl = false;

        }

        if (!wTyl)
        {
            skala = skala + (odliczanie * Time.deltaTime);
        }
        else if (wTyl && blokada2)
        {

            skala = skala - (odliczanie * Time.deltaTime);

        }


        if (swiatelko && !wTylSwi)
        {

            blokada2 = false;

            skala2 = skala2 + (odliczanieL * Time.deltaTime);

            alphaF = Mathf.Lerp(0f, 1f, skala2);

            // The d flag limits the charge sound to one play per rise; the fading branch clears
            // it.
            if (!d)
            {
                d = true;
                AudioS.GetComponent<AudioSource>().clip = Audioladowanie;
                AudioS.GetComponent<AudioSource>().pitch = 1f;
                AudioS.GetComponent<AudioSource>().Play();

            }

            // With odliczanieL at 1, the glow takes about 1 s to rise and 1 s to fade.
            if (skala2 >= 1)
            {


                wTylSwi = true;
                FireB = true;

            }
        }


        if (swiatelko && wTylSwi)
        {

            skala2 = skala2 - (odliczanieL * Time.deltaTime);
            d = false;

            alphaF = Mathf.Lerp(0f, 1f, skala2);

            if (skala2 <= 0)
            {

                wTylSwi = false;
                swiatelko = false;
                blokada2 = true;

            }

        }





    }


    public virtual void Fire()
    {

        if (FireB)
        {
            s = false;

            // With odliczanieLS at 2, about 0.5 s passes before skala3 exceeds 1 and the shot is
            // spawned.
            skala3 = skala3 + (odliczanieLS * Time.deltaTime);
            laserCelow.color.ColorA(skala3 / 2);
            if (skala3 > 1f)
            {
                FireB = false;
                skala3 = 0f;

                // The fade starts at 0.5 alpha. At 2 per second, the fire sprite hides after about
                // 0.05 s, once below 0.4, and the line is fully faded after 0.25 s.
                skala4 = 0.5f;

                WylaczL = true;
                strzala = true;

                // The projectile is placed at laserPocz in x and y, with z forced to 0, and takes
                // laserPocz's rotation.
                Instantiate(kula, new Vector3(laserPocz.position.x, laserPocz.position.y, 0), laserPocz.rotation);

                fire.SetActive(true);

            }


        }
        else if (!FireB && WylaczL)
        {

            if (!s)
            {
                s = true;
                AudioS.GetComponent<AudioSource>().clip = AudioStrzal;
                AudioS.GetComponent<AudioSource>().pitch = 1f;
                AudioS.GetComponent<AudioSource>().Play();
            }

            skala4 = skala4 - (odliczanieLS * Time.deltaTime);

            if (skala4 < 0.4f && fire.activeSelf)
            {
                fire.SetActive(false);

            }

            if (skala4 <= 0)
            {

                WylaczL = false;

            }

            laserCelow.color = new Color(laserCelow.color.r, laserCelow.color.g, laserCelow.color.b, skala4);


        }






    }

}
