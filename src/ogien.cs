/*
 * Fire that greys the tk2d wall sprites it touches, disappears on contact with Sikawka or Bomba
 * objects, and through Dostalem counts hits on life until it drops a coin, sets Organizer flags,
 * fades its particles, spawns smoke and destroys itself.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class ogien : MonoBehaviour
{
    public ParticleSystem Pogien;
    public GameObject dym;

    public float life = 1f; // 100% życia na start
    public bool koniec;
    public float scala;
    public GameObject moneta;
    public Transform wyrzutani;
    public ogien()
    {
    }
    public virtual void Start()
    {

    }

    // Update is called once per frame
    public virtual void Update()
    {
    }




    public virtual void OnTriggerEnter(Collider other)
    {


        if (other.gameObject.tag == "Sciana")
        {
            // Assumes every Sciana object has a tk2dSprite; it is tinted mid grey at full alpha.
            other.gameObject.GetComponent<tk2dSprite>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
        }


        if (other.gameObject.tag == "Sikawka")
        {

            Destroy(this.gameObject);
        }

        if (other.gameObject.tag == "Bomba")
        {
            Destroy(this.gameObject);
        }

    }
    public virtual IEnumerator Dostalem()
    {
        // life is lowered only after this check, so starting from 1 the first call takes it to 0
        // and the second call runs the ending; koniec keeps later calls from repeating it.
        if (life <= 0 && !koniec)
        {
            Organizer.gaszeniePlomieni = true;
            Instantiate(this.moneta, wyrzutani.transform.position, wyrzutani.transform.rotation);
            Organizer.LudekPeka = true;
            Destroy(GetComponent(typeof(CapsuleCollider)));
            koniec = true;
            Pogien.emissionRate = 0f;
            Pogien.startLifetime = 0.5f;
            scala = scala + 2 * Time.deltaTime;
            Pogien.startSize = Mathf.Lerp(0.2f, 0.001f, scala);
            Instantiate(this.dym, this.gameObject.transform.position, this.gameObject.transform.rotation);
            yield return new WaitForSeconds(2);
            Destroy(this.gameObject);

        }
        life -= 1;
    }
}
