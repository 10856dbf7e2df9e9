/*
 * Fades a tk2dTextMesh: Anima tweens a value from 1 to 0 over one second and feeds it to value1.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class textPunkt : MonoBehaviour
{
    public tk2dTextMesh spr;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Anima()
    {
        Hashtable hash = new Hashtable();
        hash.Add("from", 1);
        hash.Add("to", 0);
        hash.Add("time", 1);
        // iTween calls value1 with the current value on every update of the tween.
        hash.Add("onupdate", "value1");
        iTween.ValueTo(gameObject, hash);
    }

    public virtual void value1(float x)
    {
        spr.color.ColorA(x);
        // tk2d text meshes apply changes only on Commit, so this runs after every update.
        spr.Commit();
    }
}
