/*
 * Patrols an enemy back and forth between local x bounds xL and xR, and handles its attack and
 * death. Update runs Move each frame, and Move reverses at the bounds, steps by speed times
 * deltaTime, and reapplies facing through LocRotY and locPosX when the walking direction and the
 * applied facing differ. Atakuj pauses movement for about 1.2 seconds around a short strike.
 * Dostalem sets zabita, which freezes movement for good. Restart restores the state captured in
 * Awake.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BabciaN : MonoBehaviour
{
    public bool ideWprawo;
    public bool SZedlR;
    public Transform trans;
    public float xL;
    public float xR;
    public float speed = 1;
    public Animation Anim;
    public Transform animKont;
    public GameObject partikle;
    public Vector3 pozPocz;
    public bool reset;
    public GameObject glowa;
    public Transform czujnik;
    public GameObject czujnikObj;
    public bool widze;
    public bool dostalem;
    public bool atakuje;
    /// <summary>
    /// Applied facing, kept apart from ideWprawo so Move only calls LocRotY and locPosX when the
    /// two disagree.
    /// </summary>
    private bool AnimWPrawo;
    public GameObject zabijak;
    public bool zabita;
    public GameObject baPartikle;
    public Transform Glowa;
    public GameObject SourceA;
    public AudioClip SoundKill;
    public AudioClip SoundHit;

    public virtual void Awake()
    {
        // Captured in Awake so Restart can return to the placed position and starting direction
        // after patrolling has changed ideWprawo.
        pozPocz = transform.localPosition;
        SZedlR = ideWprawo;
    }

    public virtual void Start()
    {
        trans = transform;
        Anim.CrossFade("Bidzie");
        if (ideWprawo)
        {
            if (animKont.localRotation.y == 180)
            {
                AnimWPrawo = true;
                animKont.LocRotY(0);
                czujnik.locPosX(0.2f);
            }
        }
        else
        {
            if (animKont.localRotation.y == 0)
            {
                AnimWPrawo = false;
                animKont.LocRotY(180);
                czujnik.locPosX(-0.2f);
            }
        }
        zabijak.SetActive(false);
    }

    public virtual void Update()
    {
        Move();
    }

    public virtual void Restart()
    {
        reset = false;
        widze = (zabita = false);
        ideWprawo = SZedlR;
        trans.localPosition = pozPocz;
        glowa.SetActive(true);
        zabijak.SetActive(false);
        Anim.CrossFade("Bidzie");
        czujnikObj.SetActive(true);
        atakuje = false;
        if (ideWprawo)
        {
            if (animKont.localRotation.y == 180)
            {
                AnimWPrawo = true;
                animKont.LocRotY(0);
                czujnik.locPosX(0.2f);
            }
        }
        else
        {
            if (animKont.localRotation.y == 0)
            {
                AnimWPrawo = false;
                animKont.LocRotY(180);
                czujnik.locPosX(-0.2f);
            }
        }
    }

    public virtual void Move()
    {
        // Bounds are checked before stepping, so with xL at -2 and x at -2.01 the direction flips
        // to right and that same frame already steps right.
        if (trans.localPosition.x <= xL)
        {
            ideWprawo = true;
        }
        if (trans.localPosition.x >= xR)
        {
            ideWprawo = false;
        }
        if (ideWprawo && (!atakuje) && (!zabita))
        {
            trans.PosX(trans.position.x + (speed * Time.deltaTime));
        }
        else if ((!ideWprawo) && (!atakuje) && (!zabita))
        {
            trans.PosX(trans.position.x - (speed * Time.deltaTime));
        }
        if (ideWprawo && (!AnimWPrawo) && (!zabita))
        {
            AnimWPrawo = true;
            animKont.LocRotY(0);
            czujnik.locPosX(0.2f);
        }
        else if ((!ideWprawo) && AnimWPrawo && (!zabita))
        {
            AnimWPrawo = false;
            animKont.LocRotY(180);
            czujnik.locPosX(-0.2f);
        }
    }

    /// <summary>
    /// Plays SoundKill, spawns partikle and hides glowa. Mission 31 only counts when 31 is among
    /// the drawn missions and is not yet achieved, and zrobiony limits it to one count per kill.
    /// </summary>
    public virtual void Dostalem()
    {
        bool zrobiony = false;
        SourceA.GetComponent<AudioSource>().clip = SoundKill;
        SourceA.GetComponent<AudioSource>().pitch = 1;
        SourceA.GetComponent<AudioSource>().Play();
        zabita = true;
        Instantiate(partikle, trans.position, trans.rotation);
        Anim.CrossFade("Bzabita");
        glowa.SetActive(false);
        if (!Achiv.instance.MisjeDoOsiag[31])
        {
            for (int c = 0; c <= (Achiv.instance.WylosowaneMis.Length - 1); c++)
            {
                if ((Achiv.instance.WylosowaneMis[c] == 31) && ((!Achiv.instance.MisjeDoOsiag[31]) && (!zrobiony)))
                {
                    Mision31();
                    zrobiony = true;
                }
            }
        }
        StartCoroutine(CurtynaDost());
    }

    /// <summary>
    /// Counts only while WybranySPlayerObj[10] is set; the 20th counted kill marks mission 31
    /// achieved and saves the whole MisjeDoOsiag array.
    /// </summary>
    public virtual void Mision31()
    {
        if (Org.instance.WybranySPlayerObj[10])
        {
            Org.instance.Mision31++;
            if (Org.instance.Mision31 >= 20)
            {
                Achiv.instance.MisjeDoOsiag[31] = true;
                Save.SaveBoolArray("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);
            }
        }
    }

    /// <summary>
    /// Spawns baPartikle half a unit above Glowa, 0.5 s after the kill.
    /// </summary>
    public virtual IEnumerator CurtynaDost()
    {
        yield return new WaitForSeconds(0.5f);
        Instantiate(baPartikle, new Vector3(Glowa.position.x, Glowa.position.y + 0.5f, Glowa.position.z), Glowa.rotation);
    }

    /// <summary>
    /// Timeline: BHit at 0 s, then SoundHit with zabijak on at 0.2 s, zabijak off and the sensor
    /// back on at 0.7 s, and idle at 1.2 s. A kill during this leaves atakuje set and skips the
    /// idle animation.
    /// </summary>
    public virtual IEnumerator Atakuj()
    {
        if (!zabita)
        {
            atakuje = true;
            if (!zabita)
            {
                Anim.CrossFade("BHit");
            }
            yield return new WaitForSeconds(0.2f);
            SourceA.GetComponent<AudioSource>().clip = SoundHit;
            SourceA.GetComponent<AudioSource>().pitch = 1;
            SourceA.GetComponent<AudioSource>().Play();
            zabijak.SetActive(true);
            yield return new WaitForSeconds(0.5f);
            zabijak.SetActive(false);
            czujnikObj.SetActive(true);
            yield return new WaitForSeconds(0.5f);
            if (!zabita)
            {
                Anim.CrossFade("Bidzie");
                atakuje = false;
            }
        }
    }
}
