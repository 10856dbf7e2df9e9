/*
 * Glass that breaks once: Dostalem spawns partikle, sets Organizer.szklo and destroys itself.
 */
using System;
using UnityEngine;

[Serializable]
public class szklo : MonoBehaviour
{
    public GameObject partikle;

    public bool dostlaem;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Dostalem()
    {
        // Destroy only takes effect at the end of the frame, so the flag stops a second call in
        // the same frame from spawning particles twice.
        if (!dostlaem)
        {
            dostlaem = true;
            UnityEngine.Object.Instantiate(partikle, transform.position, transform.rotation);
            Organizer.szklo = true;
            UnityEngine.Object.Destroy(gameObject);
        }
    }
}
