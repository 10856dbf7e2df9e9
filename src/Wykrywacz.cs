/*
 * On entry, a layer-13 object switches on Kasownik if it is inactive, and a layer-19 object that
 * has a Rigidbody is sent Dostalem.
 */
using UnityEngine;

[System.Serializable]
public class Wykrywacz : MonoBehaviour
{
    public GameObject Kasownik;

    // Use this for initialization
    public virtual void Start()
    {

    }

    // Update is called once per frame
    public virtual void Update()
    {

    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.layer == 13 && Kasownik.activeSelf == false)
        {
            Kasownik.SetActive(true);
        }
        else if (other.gameObject.layer == 19)
        {
            // The layer-19 check sits in the else branch, so it only runs when the first condition
            // fails.
            if(other.gameObject.GetComponent<Rigidbody>() != null)
            other.gameObject.SendMessage("Dostalem");
        }
    }
}
