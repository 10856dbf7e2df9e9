/*
 * A pickup that attaches to the player once teraz is set and the player is boosting outside the
 * casino. When it attaches, it counts toward mission 13, turns off its colliders, becomes
 * kinematic, is parented at the player's origin and plays a sound. While attached, the luna sprite
 * grows taller. When the boost ends or the player is in the rocket, Dostalem reports the position
 * to skrCos_W, plays an explosion sound and destroys the object.
 */
using UnityEngine;

[System.Serializable]
public class wanna : MonoBehaviour
{
    public GameObject kolidery1, kolidery2, kolidery3;
    public You Player;
    public Transform PlayTr;
    public bool teraz;
    public bool wylaczK;
    public GameObject skr;
    public Transform luna;
    public tk2dSprite lunaSprite;
    public GameObject bombCosOb;
    public bombCos bombCosS;
    public GameObject audioS4;
    public AudioClip SoundSff;
    public AudioClip ExploSund;
    
    public bool reset;


    private Vector3 startPoz, startRot;
    private Transform trans;

    // Use this for initialization
    public virtual void Awake()
    {
        // GameObject.Find matches active objects only, so both named objects must be active in the
        // scene at Awake.
        audioS4 = GameObject.Find("ASource5_bonusy");
        skr = GameObject.Find("skrCos_W");
        trans = gameObject.transform;

    }

    // Update is called once per frame
    public virtual void Update()
    {
        Lece();
    }

    public virtual void Lece()
    {
        // MisOsiagm limits Mision13 to one call per attach, even if mission 13 was drawn more than
        // once.
        bool MisOsiagm =false;
        if (teraz == true)
        {
            // wylaczK makes this attach block run once. If teraz is set while the player is not
            // boosting, the check below destroys the object without attaching it.
            if (wylaczK == false && Player.dopalacz == true && Org.wKasynie == false)
            {
                for (int i = 0; i <= Achiv.instance.WylosowaneMis.Length - 1; i++)
                {
                    if (Achiv.instance.WylosowaneMis[i] == 13 && Achiv.instance.MisjeDoOsiag[13] == false)
                    {
                        if (MisOsiagm == false)
                        {
                            Mision13();
                            MisOsiagm = true;
                        }
                    }
                }
                wylaczK = true;
                kolidery1.SetActive(false);//wylacza wszystkie elementy
                kolidery2.SetActive(false);
                kolidery3.SetActive(false);
                // Once kinematic, physics no longer moves the body, so it keeps following its new
                // parent.
                GetComponent<Rigidbody>().isKinematic = true;
                trans.parent = PlayTr;
                trans.localPosition = new Vector3(0, 0, 0);
                luna.rotation = PlayTr.rotation;
                audioS4.GetComponent<AudioSource>().clip = SoundSff;
                audioS4.GetComponent<AudioSource>().pitch = 1f;
                audioS4.GetComponent<AudioSource>().Play();
            }
            // The height grows by 4 per second and stops once it is 9 or more; the last step can
            // overshoot a little.
            if (lunaSprite.scale.y < 9)
            {
                lunaSprite.scale = new Vector2(lunaSprite.scale.x, lunaSprite.scale.y + 4 * Time.deltaTime);
            }
            // Checked every frame while teraz is set, including the frame the object attaches.
            if (Player.dopalacz == false || Player.WRakiecie == true)
            {
                Dostalem();
            }
        }
    }

    public virtual void Dostalem()
    {       
                skr.SendMessage("Rozbity", trans.position);
                audioS4.GetComponent<AudioSource>().clip = ExploSund;
                audioS4.GetComponent<AudioSource>().pitch = 1f;
                audioS4.GetComponent<AudioSource>().Play();
                Destroy(gameObject);
    }

    public virtual void Mision13()
    {
        // Each attach adds one. At 10 the mission is marked done and saved, and the check above
        // then stops further calls.
        Org.instance.Mision13 = Org.instance.Mision13 + 1;
        if (Org.instance.Mision13 >= 10)
        {
            Achiv.instance.MisjeDoOsiag[13] = true;
            Save.SaveBoolArray("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);
        }

    }

}
