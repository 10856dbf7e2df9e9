/*
 * Calls statTest.test once, when the component starts, and does nothing after that.
 */
using System;
using UnityEngine;

[Serializable]
public class testaaa : MonoBehaviour
{
    public virtual void Start()
    {
        statTest.test();
    }

    public virtual void Update()
    {
    }
}
