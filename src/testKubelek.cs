/*
 * Plays one elastic tween to local y 3 once bl is set. bl2 latches, so later frames never start it
 * again.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class testKubelek : MonoBehaviour
{
    public bool bl;

    public bool bl2;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (bl && bl2 == false)
        {
            bl2 = true;
            Hashtable hash = new Hashtable();
            hash.Add("y", 3);
            hash.Add("time", 1.5f);
            hash.Add("islocal", true);
            // The elastic ease overshoots before settling, and the tween runs on unscaled time
            // over 1.5 s.
            hash.Add("easetype", "easeOutElastic");
            hash.Add("ignoretimescale", true);
            iTween.MoveTo(gameObject, hash);
        }
    }
}
