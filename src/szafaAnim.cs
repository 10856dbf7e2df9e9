/*
 * Forwards a CarHit call unchanged to obsAnim, as a message.
 */
using System;
using UnityEngine;

[Serializable]
public class szafaAnim : MonoBehaviour
{
    public GameObject obsAnim;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void CarHit()
    {
        obsAnim.SendMessage("CarHit");
    }
}
