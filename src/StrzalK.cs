/*
 * Fires and moves a projectile sideways, and turns a hit into an explosion and a bonus pickup.
 * Strzal places Kulka at dok, plays the shot sound and sets move; Update then calls Lec every
 * frame while move stays true. A trigger contact on layer 10 runs Dostalem, which spawns bomba,
 * hides this object and shows the next bonus from HitBonus.
 */
using System;
using UnityEngine;

[Serializable]
public class StrzalK : MonoBehaviour
{
    public GameObject Kulka;

    public Transform transK;

    public Transform dok;

    public bool move;

    public float speed;

    public GameObject ASource;

    public AudioClip AStrzal;

    public GameObject bomba;

    public GameObject[] HitBonus;

    public StrzalK()
    {
        speed = 2f;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (move)
        {
            Lec();
        }
    }

    public virtual void Strzal()
    {
        Kulka.SetActive(true);
        Kulka.transform.position = dok.position;
        move = true;
        // Pitch is set back to 1 on every shot, whatever value it was last left at on this source.
        ASource.GetComponent<AudioSource>().clip = AStrzal;
        ASource.GetComponent<AudioSource>().pitch = 1f;
        ASource.GetComponent<AudioSource>().Play();
    }

    public virtual void Lec()
    {
        // The shift is speed times frame time, so with speed 2 the projectile moves 2 units per
        // second toward negative x in world space.
        transK.Translate((- speed) * Time.deltaTime, 0f, 0f, Space.World);
        // Leaving the band from -3 to 3 on x stops the motion and hides Kulka until the next
        // Strzal.
        if (transK.position.x > 3f)
        {
            move = false;
            Kulka.SetActive(false);
        }
        else
        {
            if (transK.position.x < (- 3f))
            {
                move = false;
                Kulka.SetActive(false);
            }
        }
    }

    public virtual void Dostalem()
    {
        UnityEngine.Object.Instantiate(bomba, transform.position, transform.rotation);
        gameObject.SetActive(false);
        // This runs after SetActive(false), but transform.position is still readable, so the bonus
        // appears where the hit happened.
        WypuBonus();
    }

    public virtual void WypuBonus()
    {
        // Org.hitBonusId cycles 0, 1, 2, 0: at 1 it becomes 2, at 2 it goes back to 0, so HitBonus
        // needs at least three entries.
        if (Org.hitBonusId <= 1)
        {
            Org.hitBonusId++;
        }
        else
        {
            Org.hitBonusId = 0;
        }

        Org.hiyPolic++;
        HitBonus[Org.hitBonusId].SetActive(true);
        HitBonus[Org.hitBonusId].SendMessage("D", transform.position);
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.layer == 10)
        {
            Dostalem();
        }
    }
}
