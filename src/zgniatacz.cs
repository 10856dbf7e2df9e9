/*
 * A trigger whose OnTriggerEnter checks an entering object's tag against "Enemy"; Start and Update
 * are empty.
 */
using UnityEngine;

[System.Serializable]
public class zgniatacz : MonoBehaviour {
    public zgniatacz()
    {
    }
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
    }
    public virtual void OnTriggerEnter(Collider other)
    {
            if (other.gameObject.tag == "Enemy")
            {
            }
    }
}
