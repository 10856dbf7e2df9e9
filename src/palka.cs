/*
 * Udezenie sets udezam on the linked EnemyNew, letting a call on this object signal that script.
 */
using UnityEngine;

[System.Serializable]
public class palka : MonoBehaviour
{

    public EnemyNew Skr;

    // Use this for initialization
    public virtual void Start()
    {

    }

    // Update is called once per frame
    public virtual void Update()
    {

    }

    public virtual void Udezenie()
    {
        Skr.udezam = true;
    }
}
