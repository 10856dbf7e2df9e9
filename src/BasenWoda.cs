/*
 * Handles a player entering a pool. On an accepted trigger from a layer 13 collider, it sets
 * global water flags, may count mission 16, ends any rocket state and starts Wwodzie. Wwodzie
 * swaps in the diver model and disables the You component. Each frame while JestemWWodzie stays
 * true, it applies buoyancy below the surface, or a push when Nura is set. Layer 19 rigidbodies
 * lose gravity and three quarters of their velocity on entry. Przekaz restarts the swim loop, and
 * KoniecB stops the looping sound.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BasenWoda : MonoBehaviour
{
    /// <summary>
    /// Debounce flag: set on an accepted entry and cleared 0.3 s later by Poczekaj, so trigger
    /// enters within that window are ignored.
    /// </summary>
    public bool poczekaj;
    public You YouS;
    public GameObject Player;
    public bool wWodzie;
    public float PozWody;
    public Transform PlayerTrans;
    public AudioClip wWodzieA;
    public TresRybek Treser;

    public virtual void Start()
    {
        if (!Org.Sound)
        {
            GetComponent<AudioSource>().volume = 1;
        }
        else
        {
            GetComponent<AudioSource>().volume = 0;
        }
        wWodzieA = (AudioClip)Resources.Load("PodWoda", typeof(AudioClip));
    }

    public virtual IEnumerator Poczekaj()
    {
        yield return new WaitForSeconds(0.3f);
        poczekaj = false;
    }

    public virtual void Update()
    {
    }

    public virtual IEnumerator OnTriggerEnter(Collider other)
    {
        var zrobiony = false;
        if ((other.gameObject.layer == 13) && (!poczekaj))
        {
            poczekaj = true;
            StartCoroutine(Poczekaj());
            // Player, YouS and PlayerTrans are cached from the first player that enters and reused
            // on later entries.
            if (Player == null)
            {
                Player = other.gameObject;
                YouS = (You)Player.GetComponent(typeof(You));
                PlayerTrans = Player.transform;
            }
            if (!YouS.JestemWWodzie)
            {
                Org.instance.Wwodzie = true;
                Org.wKasynie = true;
                Treser.RybkiSZilosc = 0;
                for (int z = 0; z <= (Achiv.instance.WylosowaneMis.Length - 1); z++)
                {
                    if ((Achiv.instance.WylosowaneMis[z] == 16) && ((!Achiv.instance.MisjeDoOsiag[16]) && (!zrobiony)))
                    {
                        Mision16();
                        zrobiony = true;
                    }
                }
                // After leaving the rocket, the coroutine waits one frame before starting Wwodzie.
                if (YouS.WrakiecieJest)
                {
                    if ((bool)YouS.RakCzopObj)
                    {
                        YouS.CzopRakietaOut();
                    }
                    else
                    {
                        YouS.RakietaOut();
                    }
                    yield return null;
                }
                StartCoroutine(Wwodzie());
                YouS.DopOff();
                if (YouS.kostekLodu)
                {
                    YouS.StajeSieLodemOf();
                }
            }
        }
        else if ((other.gameObject.layer == 19) && (other.gameObject.GetComponent<Rigidbody>() != null))
        {
            other.gameObject.GetComponent<Rigidbody>().useGravity = false;
            // Dividing by 4 keeps a quarter of the entry speed, so a velocity of (0,-8,0) becomes
            // (0,-2,0).
            other.gameObject.GetComponent<Rigidbody>().velocity = other.gameObject.GetComponent<Rigidbody>().velocity / 4f;
        }
    }

    /// <summary>
    /// Each qualifying entry counts once; the 8th marks mission 16 achieved and saves the array.
    /// </summary>
    public virtual void Mision16()
    {
        Org.instance.Mision16++;
        if (Org.instance.Mision16 >= 8)
        {
            Achiv.instance.MisjeDoOsiag[16] = true;
            Save.SaveBoolArray("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);
        }
    }

    public virtual void Przekaz()
    {
        StartCoroutine(Wwodzie());
    }

    public virtual IEnumerator Wwodzie()
    {
        float nowyKont = 0f;
        Vector3 nowyWektor = new Vector3();
        Org.instance.BasenWodaSkr = (BasenWoda)gameObject.GetComponent(typeof(BasenWoda));
        GetComponent<AudioSource>().clip = wWodzieA;
        GetComponent<AudioSource>().loop = true;
        GetComponent<AudioSource>().Play();
        YouS.AudioPlywak = new AudioClip[3];
        YouS.AudioPlywak[0] = (AudioClip)Resources.Load("Plywak1", typeof(AudioClip));
        YouS.AudioPlywak[1] = (AudioClip)Resources.Load("Plywak2", typeof(AudioClip));
        YouS.AudioPlywak[2] = (AudioClip)Resources.Load("Plywak3", typeof(AudioClip));
        // Surface height is the pool object's world y, which the loop compares against the
        // player's y each frame.
        PozWody = gameObject.transform.position.y;
        YouS.JestemWWodzie = true;
        YouS.KontLudekObg.SetActive(false);
        YouS.Nurek.SetActive(true);
        YouS.enabled = false;
        YouS.zgniatacz.SetActive(false);
        Player.GetComponent<Rigidbody>().useGravity = false;
        Rigidbody rig = Player.GetComponent<Rigidbody>();
        rig.isKinematic = false;
        while (YouS.JestemWWodzie && (Player != null))
        {
            Org.PozYou = PlayerTrans.position;
            if (PozWody > PlayerTrans.position.y)
            {
                if (rig.useGravity)
                {
                    rig.useGravity = false;
                }
                if (!YouS.Nura)
                {
                    // Below the surface and not diving, velocity loses 10% per frame and an upward
                    // acceleration of 1 is added, so the player drifts up.
                    rig.velocity = rig.velocity * 0.9f;
                    rig.AddForce(new Vector3(0, 1, 0), ForceMode.Acceleration);
                }
                else
                {
                    // A dive is one-shot: Nura is cleared, the diver is turned to newWektor + 90,
                    // and an acceleration of 160 pushes it toward CelNur.
                    YouS.Nura = false;
                    YouS.NurekKont.transform.EulaZ(YouS.newWektor + 90);
                    nowyWektor = YouS.CelNur.position - YouS.NurekKont.transform.position;
                    nowyWektor = nowyWektor.normalized;
                    rig.AddForce(nowyWektor * 160f, ForceMode.Acceleration);
                }
            }
            else if (!Player.GetComponent<Rigidbody>().useGravity)
            {
                Player.GetComponent<Rigidbody>().useGravity = true;
            }
            yield return null;
        }
    }

    public virtual void KoniecB()
    {
        GetComponent<AudioSource>().Stop();
    }
}
