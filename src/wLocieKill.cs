/*
 * Throws this body once at the player when wLocie is set. Update starts Move2, which applies an
 * impulse toward Org.PozYou with a random vertical offset. After 0.6 s it clears wLocie, which
 * ends the period in which collisions count. On a hit during that period it sends Dostalem to the
 * object it struck, and for layer 13 also to itself.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class wLocieKill : MonoBehaviour
{
    public bool wLocie;
    public bool Power;

    // Use this for initialization
    public virtual void Start()
    {
    }

    // Update is called once per frame
    public virtual void Update()
    {
       
       // A new coroutine starts every frame. Power lets only the first one launch, and nothing
       // here clears Power, so one launch per instance.
       StartCoroutine(Move2());
    }


    public virtual IEnumerator Move2()
    {
        if (wLocie == true && Power == false)
        {
            Power = true;
            // The offset ranges from -0.21 to 0.91, so the aim leans above the player's position.
            // The impulse of 10 on a unit vector changes velocity by 10 divided by mass.
            Vector3 pozRand = new Vector3(Org.PozYou.x, Org.PozYou.y + Random.Range(-0.21f,0.91f), Org.PozYou.z);
            Vector3 kierunek = pozRand - transform.position;
            kierunek = kierunek.normalized;
            GetComponent<Rigidbody>().AddForce(kierunek * 10f, ForceMode.Impulse);
            yield return new WaitForSeconds(0.6f);
            wLocie = false;
        }
    }


    public virtual void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.layer == 13 && wLocie == true)
        {
            // wLocie is cleared first so that further contacts in the same flight are ignored.
            wLocie = false;
            other.gameObject.SendMessage("Dostalem", gameObject);
            if (gameObject != null)
            {
                gameObject.SendMessage("Dostalem");
            }
        }
        else if (other.gameObject.GetComponent<Rigidbody>() != null && other.gameObject.layer == 19 && wLocie == true || other.gameObject.layer == 16 && wLocie == true)
        {
            other.gameObject.SendMessage("Dostalem");
        }
    }
}
