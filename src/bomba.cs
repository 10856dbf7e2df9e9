/*
 * One-shot explosion. On spawn it stores its position in Org.Boom3Poz, scales up from zero over
 * speed seconds and destroys itself. It is destroyed earlier whenever Org.Reset is set. Contacts
 * on layers 8 and 17 are deactivated and reported to Org. Layer 16 objects receive a Dostalem
 * message, but only from a bomba with id 1.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class bomba : MonoBehaviour
{
    public GameObject parikle;
    public GameObject parikleSzklo;
    public float speed = 0.5f;
    public float scala = 1;
    public int id = 1;
    public GameObject fala;

    public virtual IEnumerator Start()
    {
        Org.Boom3Poz = transform.position;
        // An id 1 bomba renames itself B, spawns fala, and always uses the full scala regardless
        // of Maly or Halk.
        if (id == 1)
        {
            gameObject.name = "B";
            Instantiate(fala, transform.position, transform.rotation);
        }
        transform.localScale = Vector3.zero;
        if ((!Org.Maly && !Org.Halk) || (id == 1))
        {
            iTween.ScaleTo(gameObject, iTween.Hash("x", scala, "y", scala, "z", scala, "time", speed, "easetype", "easeOutQuad"));
        }
        else if (Org.Maly)
        {
            iTween.ScaleTo(gameObject, iTween.Hash("x", scala / 4, "y", scala / 4, "z", scala / 4, "time", speed));
        }
        else if (Org.Halk)
        {
            iTween.ScaleTo(gameObject, iTween.Hash("x", scala * 2, "y", scala * 2, "z", scala * 2, "time", speed));
        }
        yield return new WaitForSeconds(speed);
        Destroy(gameObject);
    }

    public virtual void Update()
    {
        if (Org.Reset)
        {
            Destroy(gameObject);
        }
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if ((other.gameObject.layer == 8) || (other.gameObject.layer == 17))
        {
            Org.SpmSkrawki();
            Org.pozSkr = other.gameObject.transform.position;
            other.gameObject.SetActive(false);
        }
        else if (other.gameObject.layer == 16)
        {
            if ((id == 1) && other.gameObject.activeSelf)
            {
                other.gameObject.SendMessage("Dostalem");
            }
        }
    }
}
