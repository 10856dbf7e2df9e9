/*
 * Enemy that walks while on screen, attacks when widze is set, and is removed by a layer 10 hit.
 * Update starts a new Move coroutine every frame while it is visible and the player is not well
 * below it. Move translates the enemy, runs a 1.5 s attack pause, and briefly cycles the three
 * sensor objects off and on. Udezenie enables zabijaczka for 0.1 s when pizgnieta is set, rotating
 * through three sounds. Setting reset makes the next Update call Resetowanie.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class babcia : MonoBehaviour
{
    public Transform trans;
    public bool lewo;
    public bool prawo;
    public GameObject czujka;
    public GameObject czujka2;
    public float speed = 0.4f;
    public bool a;
    public Transform Kont;
    public GameObject KontGame;
    public GameObject zabijaczka;
    public GameObject czujka3;
    public bool widze;
    public bool pizgnieta;
    public bool animBlok;
    public Animation Anim;
    public bool udezam;
    public bool widzialny;
    public bool reset;
    public GameObject[] monKont;
    public bool odwrocona;
    public Vector3 transPocz;
    public GameObject audioS;
    public AudioClip AKungFu1;
    public AudioClip AKungFu2;
    public AudioClip AKungFu3;
    public float sId;
    public bool uciekl;

    public virtual void Awake()
    {
        trans = gameObject.transform;
        // Start position, captured in Awake for Resetowanie.
        transPocz = trans.localPosition;
    }

    public virtual void Start()
    {
        trans = gameObject.transform;
        lewo = true;
        animBlok = false;
    }

    public virtual void Update()
    {
        if (reset)
        {
            reset = false;
            Resetowanie();
        }
        // At exactly 0.5 below, this first branch wins. Once the player is lower, for example with
        // the enemy at y 3 and the player at 2.4, the last branch sets uciekl, makes the body
        // kinematic and disables the object one second later through Wylacz. Uciekl blocks further
        // Move calls until Resetowanie.
        if (widzialny && (Org.PozYou.y >= (trans.position.y - 0.5f)) && (!uciekl))
        {
            StartCoroutine(Move());
            GetComponent<Rigidbody>().isKinematic = false;
        }
        else if (!widzialny)
        {
            GetComponent<Rigidbody>().isKinematic = true;
        }
        else if ((Org.PozYou.y <= (trans.position.y - 0.5f)) && (!uciekl))
        {
            uciekl = true;
            GetComponent<Rigidbody>().isKinematic = true;
            StartCoroutine(Wylacz());
        }
    }

    public virtual void OnBecameInvisible()
    {
        widzialny = false;
        KontGame.SetActive(false);
    }

    public virtual void OnBecameVisible()
    {
        widzialny = true;
        KontGame.SetActive(true);
    }

    public virtual void Resetowanie()
    {
        trans.localPosition = transPocz;
        lewo = true;
        prawo = false;
        animBlok = false;
        pizgnieta = false;
        zabijaczka.SetActive(false);
        widze = (a = false);
        GetComponent<Rigidbody>().isKinematic = false;
        udezam = false;
        speed = 0.4f;
        animBlok = false;
        Anim.Play("Bidzie");
        uciekl = false;
    }

    public virtual IEnumerator Udezenie()
    {
        if (pizgnieta)
        {
            // sId cycles 1, 2, 3, 1 and so on; starting from 0, the first hit plays AKungFu1.
            if (sId < 3)
            {
                sId++;
            }
            else
            {
                sId = 1;
            }
            if (sId == 1)
            {
                audioS.GetComponent<AudioSource>().clip = AKungFu1;
            }
            else if (sId == 2)
            {
                audioS.GetComponent<AudioSource>().clip = AKungFu2;
            }
            else if (sId == 3)
            {
                audioS.GetComponent<AudioSource>().clip = AKungFu3;
            }
            audioS.GetComponent<AudioSource>().pitch = 1;
            audioS.GetComponent<AudioSource>().Play();
            pizgnieta = false;
            zabijaczka.SetActive(true);
            yield return new WaitForSeconds(0.1f);
            zabijaczka.SetActive(false);
        }
    }

    /// <summary>
    /// A fresh instance starts every frame, so many run at once. animBlok allows only one attack
    /// pause, and a allows only one sensor cycle. While the pause holds speed at 0, every
    /// instance's translation stops.
    /// </summary>
    public virtual IEnumerator Move()
    {
        if (widze && (!animBlok))
        {
            udezam = true;
            animBlok = true;
            widze = false;
            Anim.Play("BHit");
            speed = 0;
            yield return new WaitForSeconds(1.5f);
            udezam = false;
            speed = 0.4f;
            animBlok = false;
            Anim.Play("Bidzie");
        }
        StartCoroutine(Udezenie());
        // Movement needs exactly one of lewo and prawo to be true; turning is skipped while
        // udezam, so the enemy keeps the facing it attacked with.
        if (lewo && (!prawo))
        {
            trans.Translate((-speed) * Time.deltaTime, 0, 0);
            if ((!udezam) && (!odwrocona))
            {
                odwrocona = true;
                Kont.LocRotY(180);
            }
        }
        else if ((!lewo) && prawo)
        {
            trans.Translate(speed * Time.deltaTime, 0, 0);
            if ((!udezam) && odwrocona)
            {
                odwrocona = false;
                Kont.LocRotY(0);
            }
        }
        // Sensors stay off from 0.1 s to 0.4 s after a cycle starts.
        if (!a)
        {
            a = true;
            yield return new WaitForSeconds(0.1f);
            this.czujka.SetActive(false);
            czujka2.SetActive(false);
            czujka3.SetActive(false);
            yield return new WaitForSeconds(0.3f);
            this.czujka.SetActive(true);
            czujka2.SetActive(true);
            czujka3.SetActive(true);
            a = false;
        }
    }

    public virtual IEnumerator Wylacz()
    {
        yield return new WaitForSeconds(1f);
        gameObject.SetActive(false);
    }

    public virtual void Dostalem()
    {
        lewo = true;
        prawo = false;
        animBlok = false;
        pizgnieta = false;
        a = false;
        GetComponent<Rigidbody>().isKinematic = false;
        gameObject.SetActive(false);
        Org.soundPlup = true;
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.layer == 10)
        {
            if (gameObject.activeSelf)
            {
                Dostalem();
            }
        }
    }
}
