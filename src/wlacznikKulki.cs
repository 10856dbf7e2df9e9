/*
 * Puts the player into casino ball mode through a trigger. When a layer-13 object enters and the
 * switch has not fired, it may run the third tutorial and plays a sound. It also saves the
 * player's velocity, marks the player as inside, and starts the casino timer. ZaminiajPlayera then
 * cancels any boost, turns off the player controller and its BoxCollider, and turns on the ball
 * object. It also switches on gravity and drag, raises the camera holder, and pushes the body
 * sideways. WylacznikUlki puts these settings back.
 */
using UnityEngine;

[System.Serializable]
public class wlacznikKulki : MonoBehaviour
{
    public bool wlaczony;
    public You PalyerS;
    public GameObject Player;
    public kulka kulaS;
    public Vector3 velocityMy;
    public bool bylDop;
    public KasynoS KasynoSkr;
    public Org OrgSkr;
    public GameObject OrgObj;
    public AudioSource ASourceB;
    public AudioClip AudioC;

    // Use this for initialization
    public virtual void Start()
    {
        // These are read from KasynoSkr, so KasynoSkr must be assigned before Start runs.
        ASourceB = Org.AsourceB;
        OrgSkr = KasynoSkr.OrgSkr;
        OrgObj = KasynoSkr.OrgObj;
    }

    // Update is called once per frame
    public virtual void Update()
    {

    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.layer == 13 && wlaczony == false && Org.instance.YouSkr != null)
        {
            // A tut3Byl of 0 means the tutorial has not been shown. Tutorial3 increments it and
            // saves it, so it runs once across sessions.
            if (OrgSkr.tut3Byl == 0)
            {
                Tutorial3();
            }
            ASourceB.clip = AudioC;
            ASourceB.pitch = 1.4f;
            ASourceB.Play();
            bylDop = false;
            Player = Org.instance.PlayerWgrze;
            // A kinematic body leaves velocityMy at its previous value.
            if (Org.instance.PlayerWgrze.GetComponent<Rigidbody>().isKinematic == false)
            {
                velocityMy = Org.instance.PlayerWgrze.GetComponent<Rigidbody>().velocity;
            }
            KasynoSkr.WSrodku = true;
            // The timer coroutine is started on this component, so disabling or destroying this
            // object stops it.
            StartCoroutine(KasynoSkr.CzasLicze());
            ZaminiajPlayera();
        }
    }

    public virtual void Tutorial3()
    {
        OrgSkr.tut3Byl = OrgSkr.tut3Byl + 1;
        Save.SaveInt("tut3Byl", OrgSkr.tut3Byl);
        OrgObj.SendMessage("OdpTut3");

    }


    public virtual void ZaminiajPlayera()
    {

        // wlaczony is set before the rocket check, so a player in the rocket uses up the switch
        // without being changed.
        wlaczony = true;
        PalyerS = (You)Org.instance.PlayerWgrze.GetComponent(typeof(You));
        kulaS = (kulka)Org.instance.PlayerWgrze.GetComponent(typeof(kulka));
        kulaS.enabled = true;


        if (PalyerS.WrakiecieJest == false)
        {
            // A running boost is cancelled: the body becomes non-kinematic, the boost flags are
            // cleared, the camera damping is set to 1 and bylDop is recorded.
            if (PalyerS.dopalacz == true)
            {
                if (PalyerS.WrakiecieJest == false)
                {
                    Player.GetComponent<Rigidbody>().isKinematic = false;
                    PalyerS.dopalacz = false;
                    PalyerS.dopBlokada = false;
                    PalyerS.cam.dampHigh = 1f;
                    Org.Dopalacz = false;
                    bylDop = true;
                }
                PalyerS.bombShild.SetActive(false);
            }
            PalyerS.enabled = false;
            ((BoxCollider)Org.instance.PlayerWgrze.GetComponent(typeof(BoxCollider))).enabled = false;

            PalyerS.KulkaObj.SetActive(true);
            Org.wKasynie = true;
            Player.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY;
            Player.GetComponent<Rigidbody>().useGravity = true;
            Player.GetComponent<Rigidbody>().angularDrag = 1f;
            Player.GetComponent<Rigidbody>().drag = 2;
            PalyerS.KontLudekObg.SetActive(false);

            // The saved entry velocity is applied first. The branches below then call RigVelX with
            // 4 or -4 according to mOnRight, or, after a cancelled boost, RigVelX with 0 and
            // RigVelY with -6.
            Player.GetComponent<Rigidbody>().velocity = velocityMy;

            // Moves the camera holder to local y 1.5 over 2 s; WylacznikUlki moves it back to 0.
            iTween.MoveTo(PalyerS.KamHolder0, iTween.Hash("y", 1.5f, "islocal", true, "time", 2, "easetype", "easeInOutCubic"));

            if (PalyerS.mOnRight == true && bylDop == false)
                Player.GetComponent<Rigidbody>().RigVelX(4f);
            else if (PalyerS.mOnRight == false && bylDop == false)
                Player.GetComponent<Rigidbody>().RigVelX(-4f);
            else if (bylDop == true)
            {
                Player.GetComponent<Rigidbody>().RigVelX(0f);
                Player.GetComponent<Rigidbody>().RigVelY(-6f);
            }

        }
    }
}
