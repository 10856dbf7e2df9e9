/*
 * Turns gravity back on for a layer 19 rigidbody entering this trigger, then ignores such entries
 * for one second while pocz is set.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class basWidaGor : MonoBehaviour
{
    public bool pocz;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.layer == 19)
        {
            if ((!pocz) && (other.gameObject.GetComponent<Rigidbody>() != null))
            {
                other.gameObject.GetComponent<Rigidbody>().useGravity = true;
                StartCoroutine(Poczekj());
            }
        }
    }

    public virtual IEnumerator Poczekj()
    {
        pocz = true;
        yield return new WaitForSeconds(1);
        pocz = false;
    }
}
