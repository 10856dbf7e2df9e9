/*
 * Toggles a sliding panel. OnClick moves Kulko with an iTween and then shows or hides MisjeObj.
 * wlaczone mirrors whether the panel is open. Wylacz performs only the closing half.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class tabelkaBtnn : MonoBehaviour
{
    public GameObject Kulko;

    public GameObject MisjeObj;

    public GameObject ja;

    public bool wlaczone;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual IEnumerator OnClick()
    {
        Hashtable hash;
        // MisjeObj being inactive means the panel is closed, so this click opens it.
        if (MisjeObj.activeSelf == false)
        {
            // Stopping any running tween on Kulko first keeps the new move from competing with an
            // earlier one that is still playing.
            iTween.Stop(Kulko);
            hash = new Hashtable();
            hash.Add("y", 4);
            hash.Add("time", 0.5f);
            hash.Add("islocal", true);
            hash.Add("easetype", "easeInOutCubic");
            // The move runs on unscaled time, so it still plays when time scale is changed.
            hash.Add("ignoretimescale", true);
            iTween.MoveTo(Kulko, hash);
            // MisjeObj appears 0.4 s into the 0.5 s slide, just before Kulko settles; the wait counts
            // unscaled time like the slide, so it ends even while time scale is 0.
            for (float koniec = Time.realtimeSinceStartup + 0.4f; Time.realtimeSinceStartup < koniec; ) yield return null;
            MisjeObj.SetActive(true);
            // locPosY places the panel at a fixed local height each time it opens.
            MisjeObj.transform.locPosY(2.519597f);
            wlaczone = true;
        }
        else
        {
            if (MisjeObj.activeSelf)
            {
                iTween.Stop(Kulko);
                hash = new Hashtable();
                hash.Add("y", 2.764913f);
                hash.Add("time", 0.5f);
                hash.Add("islocal", true);
                hash.Add("easetype", "easeInOutCubic");
                hash.Add("ignoretimescale", true);
                iTween.MoveTo(Kulko, hash);
                // On closing, the panel hides after only 0.2 s, partway through Kulko's return to
                // local y 2.764913.
                for (float koniec = Time.realtimeSinceStartup + 0.2f; Time.realtimeSinceStartup < koniec; ) yield return null;
                MisjeObj.SetActive(false);
                wlaczone = false;
            }
        }
    }

    public virtual IEnumerator Wylacz()
    {
        // When the panel is already hidden, the call does nothing and Kulko is not moved.
        if (MisjeObj.activeSelf)
        {
            iTween.Stop(Kulko);
            Hashtable hash = new Hashtable();
            hash.Add("y", 2.764913f);
            hash.Add("time", 0.5f);
            hash.Add("islocal", true);
            hash.Add("easetype", "easeInOutCubic");
            hash.Add("ignoretimescale", true);
            iTween.MoveTo(Kulko, hash);
            for (float koniec = Time.realtimeSinceStartup + 0.2f; Time.realtimeSinceStartup < koniec; ) yield return null;
            MisjeObj.SetActive(false);
            wlaczone = false;
        }
    }
}
