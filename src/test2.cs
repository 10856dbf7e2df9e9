/*
 * An empty component: Start and Update do nothing, so attaching it has no effect.
 */
using System;
using UnityEngine;

[Serializable]
public class test2 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }
}
