/*
 * Sets this transform's local z rotation to one of five fixed angles through locRotEulZ: Zero
 * -140, Jeden -90, Dwa -45, Trzy 45, Cztery 0. Cztery also starts skrMisje.Wylacz as a coroutine,
 * which runs on this component.
 */
using UnityEngine;

[System.Serializable]
public class wyrowanie : MonoBehaviour
{
    public tabelkaBtnn skrMisje;
    // Use this for initialization
    public virtual void Start()
    {

    }

    // Update is called once per frame
    public virtual void Update()
    {

    }

    public virtual void Zero()
    {
        transform.locRotEulZ(-140);
    }
    public virtual void Jeden()
    {
        transform.locRotEulZ(-90);
    }
    public virtual void Dwa()
    {
        transform.locRotEulZ(-45);
    }
    public virtual void Trzy()
    {
        transform.locRotEulZ(45);
    }
    public virtual void Cztery()
    {
        transform.locRotEulZ(0);
        StartCoroutine(skrMisje.Wylacz());
    }
}
