/*
 * Keeps EnemyNew.widze2 true while an object on layer 13 enters this trigger, and clears it when
 * any layer 13 object leaves.
 */
using UnityEngine;
[System.Serializable]
public class oczyPol2 : MonoBehaviour
{
    public EnemyNew skr;
    public oczyPol2()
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
        if (other.gameObject.layer == 13)
        {
            skr.widze2 = true;
        }

    }
    public virtual void OnTriggerExit(Collider other)
    {
        if (other.gameObject.layer == 13)
        {
            skr.widze2 = false;
        }

    }
}
