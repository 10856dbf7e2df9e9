/*
 * Acts as a central hub: other scripts raise static flags or write static values, and Update polls
 * those flags every frame. For each flag it clears the flag and plays the matching clip through
 * one of three AudioSource objects, with a random pitch. Some handlers also shake the camera. On
 * death, one shows three kosci objects at the player's last position and then spawns a fresh
 * Player prefab at the spawn point after a delay. Because the flags are polled, a request raised
 * several times within one frame still plays only once.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class Organizer : MonoBehaviour
{
    /// <summary>
    /// Set once in Awake from the scene object named spawnerStart and read when respawning; being
    /// static, it can be read by any script.
    /// </summary>
    public static Transform SpawnPosition;

    public static float KontrolX;
    public static bool Fire;
    public static bool Jump;
    /// <summary>
    /// Read by LudekZostalZabity to place the kosci; this class never writes it, so it holds
    /// whatever position another script last stored.
    /// </summary>
    public static Vector3 XYPlayer;
    public static Vector3 KamPozXY;
    public Transform Kam;

    public static Vector3 pozKropki;
    public static bool dotykany;
    public static Vector3 MiejsceBomby;

    public static bool JestBoom1;

    public GameObject AudioSource1;
    public GameObject AudioSource2;
    public GameObject AudioSource3;

    public AudioClip SoundBoom1;

    public AudioClip SoundSzklo;
    public AudioClip SoundSzklo2;
    public AudioClip SoundPac;
    public AudioClip SoundfireRobot;
    public AudioClip SoundroboExplo;
    public AudioClip AudioGaszenie1;
    public AudioClip AudioGaszenie2;
    public AudioClip audioMoneta;
    public AudioClip audioLudekPeka;
    public GameObject kamKontroler;
    public GameObject Player;
    public static bool szklo;
    public static bool pac;
    /// <summary>
    /// pacSaund uses pacValue / 20 as volume, so 20 gives full volume and 10 gives 0.5.
    /// </summary>
    public static float pacValue;
    public static bool gaszeniePlomieni;
    public static bool fireRobot;
    /// <summary>
    /// One counter shared by ZostalaZebranaMoneta and RoboExplo to alternate their sounds between
    /// two sources, so each affects the other.
    /// </summary>
    float roboExploLiczenie;
    public static bool roboExplo;
    public static bool zebranyMoneta;
    public static bool LudekPeka;
    public static bool zabityLudek;
    public AudioListener myAudioList;
    public static bool LudekWPrawo;

    public static float idzie;
    /// <summary>
    /// Needs at least three elements, because Awake and LudekZostalZabity index 0 to 2 directly.
    /// </summary>
    public GameObject[] kosci;

    public virtual void Awake()
    {
        Application.targetFrameRate = 100;
        // GameObject.Find returns null when no object has this name, and reading .transform on it
        // then throws, so the scene must contain spawnerStart.
        SpawnPosition = GameObject.Find("spawnerStart").transform;

        kosci[0].SetActive(false);
        kosci[1].SetActive(false);
        kosci[2].SetActive(false);

    }
    public virtual void Update()
    {
        KamPozXY = Kam.position;
        if (JestBoom1) { JestBoom1Akcja(); JestBoom1 = false; }

        // All flags set in one frame are handled in this order, and handlers that share an
        // AudioSource replace each other's clip, so only the last one on that source is heard.
        if (szklo) { szklo = false; SzkloPeka(); }

        if (pac) { pac = false; pacSaund(); }

        if (gaszeniePlomieni)
        {
            gaszeniePlomieni = false;
            GaszenieAudio();
        }

        if (fireRobot)
        {
            fireRobot = false;
            RobotFireSound();
        }
        if (roboExplo)
        {
            roboExplo = false;
            StartCoroutine(RoboExplo());
        }
        if (zebranyMoneta)
        {
            zebranyMoneta = false;
            ZostalaZebranaMoneta();
        }
        if (LudekPeka)
        {
            LudekPeka = false;
            LudekPekazRobota();
        }
        if (zabityLudek)
        {
            zabityLudek = false;
            StartCoroutine(LudekZostalZabity());
        }
    }

    public virtual IEnumerator LudekZostalZabity()
    {
        // The listener is on only for the one second between death and respawn, and is turned off
        // again before the new player is created.
        myAudioList.enabled = true;
        kosci[0].SetActive(true);
        kosci[1].SetActive(true);
        kosci[2].SetActive(true);

        kosci[0].transform.position = XYPlayer;
        kosci[1].transform.position = XYPlayer;
        kosci[2].transform.position = XYPlayer;


        yield return new WaitForSeconds(1f);
        myAudioList.enabled = false;
        // Instantiate appends (Clone) to the name, so the name is set to PlayerKont explicitly.
        GameObject PlayerNew = Instantiate(Player, SpawnPosition.position, SpawnPosition.rotation) as GameObject;
        PlayerNew.name = "PlayerKont";
        // The kosci stay visible four more seconds after the respawn, five in total; a second
        // death within that time moves and reuses the same three objects.
        yield return new WaitForSeconds(4f);


        kosci[0].SetActive(false);
        kosci[1].SetActive(false);
        kosci[2].SetActive(false);

    }
    public virtual void LudekPekazRobota()
    {
        AudioSource3.GetComponent<AudioSource>().clip = audioLudekPeka;
        AudioSource3.GetComponent<AudioSource>().pitch = Random.Range(0.87f, 1.32f);
        AudioSource3.GetComponent<AudioSource>().volume = 1;
        AudioSource3.GetComponent<AudioSource>().Play();
    }

    public virtual void ZostalaZebranaMoneta()
    {
        // With the counter at 0, the first coin plays on source 3 and the next on source 2, which
        // also resets the counter. An explosion just before a coin leaves the counter at 1, so
        // that coin goes to source 2.
        roboExploLiczenie++;
        if (roboExploLiczenie == 1)
        {
            AudioSource3.GetComponent<AudioSource>().clip = audioMoneta;
            AudioSource3.GetComponent<AudioSource>().pitch = Random.Range(0.87f, 1.32f);
            AudioSource3.GetComponent<AudioSource>().volume = 1;
            AudioSource3.GetComponent<AudioSource>().Play();
        }
        if (roboExploLiczenie > 1)
        {
            roboExploLiczenie = 0f;
            AudioSource2.GetComponent<AudioSource>().clip = audioMoneta;
            AudioSource2.GetComponent<AudioSource>().pitch = Random.Range(0.87f, 1.32f);
            AudioSource2.GetComponent<AudioSource>().volume = 1;
            AudioSource2.GetComponent<AudioSource>().Play();
        }
    }

    public virtual IEnumerator RoboExplo()
    {

        // The first explosion plays on source 2, and a second one within a second plays on source
        // 1 and resets the counter. The wait below then clears it anyway, so a later explosion
        // starts on source 2 again unless a coin came in between.
        roboExploLiczenie++;
        if (roboExploLiczenie == 1)
        {
            AudioSource2.GetComponent<AudioSource>().clip = SoundroboExplo;
            AudioSource2.GetComponent<AudioSource>().pitch = Random.Range(0.87f, 1.32f);
            AudioSource2.GetComponent<AudioSource>().Play();

        }
        if (roboExploLiczenie > 1)
        {
            roboExploLiczenie = 0f;
            AudioSource1.GetComponent<AudioSource>().clip = SoundroboExplo;
            AudioSource1.GetComponent<AudioSource>().pitch = Random.Range(0.87f, 1.32f);
            AudioSource1.GetComponent<AudioSource>().Play();

        }

        yield return new WaitForSeconds(1f);

        roboExploLiczenie = 0f;

    }
    public virtual void RobotFireSound()
    {
        AudioSource2.GetComponent<AudioSource>().clip = SoundfireRobot;
        AudioSource2.GetComponent<AudioSource>().pitch = Random.Range(0.87f, 1.32f);
        AudioSource2.GetComponent<AudioSource>().Play();
    }
    public virtual void GaszenieAudio()
    {
        // The int overload of Random.Range excludes its max, so ktoryKlip is 1 or 2 with equal chance
        // and exactly one branch runs.
        float ktoryKlip = Random.Range(1, 3);
        if (ktoryKlip == 1)
        {
            AudioSource1.GetComponent<AudioSource>().clip = AudioGaszenie1;
            AudioSource1.GetComponent<AudioSource>().pitch = Random.Range(0.91f, 1.22f);
            AudioSource1.GetComponent<AudioSource>().Play();
        }
        if (ktoryKlip == 2)
        {
            AudioSource1.GetComponent<AudioSource>().clip = AudioGaszenie2;
            AudioSource1.GetComponent<AudioSource>().pitch = Random.Range(0.87f, 1.32f);
            AudioSource1.GetComponent<AudioSource>().Play();
        }
    }
    public virtual void pacSaund()
    {
        AudioSource3.GetComponent<AudioSource>().clip = SoundPac;
        AudioSource3.GetComponent<AudioSource>().pitch = Random.Range(0.87f, 1.32f);

        AudioSource3.GetComponent<AudioSource>().volume = pacValue / 20f;

        AudioSource3.GetComponent<AudioSource>().Play();
    }

    public virtual void SzkloPeka()
    {
        // Same 1-or-2 pick as GaszenieAudio, here choosing between the two glass clips.
        float ktoryKlip = Random.Range(1, 3);
        if (ktoryKlip == 1)
        {
            AudioSource2.GetComponent<AudioSource>().clip = SoundSzklo;
            AudioSource2.GetComponent<AudioSource>().pitch = Random.Range(0.87f, 1.32f);
            AudioSource2.GetComponent<AudioSource>().Play();
        }
        if (ktoryKlip == 2)
        {
            AudioSource2.GetComponent<AudioSource>().clip = SoundSzklo2;
            AudioSource2.GetComponent<AudioSource>().pitch = Random.Range(0.87f, 1.32f);
            AudioSource2.GetComponent<AudioSource>().Play();
        }
    }
    public virtual void JestBoom1Akcja()
    {
        AudioSource1.GetComponent<AudioSource>().clip = SoundBoom1;
        AudioSource1.GetComponent<AudioSource>().pitch = Random.Range(0.97f, 1.12f);
        AudioSource1.GetComponent<AudioSource>().Play();
        // SendMessage calls a method named Shake2 on the components of kamKontroler.
        kamKontroler.SendMessage("Shake2");
    }
}
