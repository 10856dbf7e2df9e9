/*
 * Explosion visual that grows from zero and hides itself shortly after. It can be reused through
 * Odnowa. It deactivates layer 8 and 17 objects it touches and reports their position to Org.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BombaA : MonoBehaviour
{
    public GameObject parikle;
    public GameObject parikleSzklo;
    public float speed = 0.5f;
    public float scala = 1;

    public virtual void Start()
    {
        Odnowa();
    }

    /// <summary>
    /// Target scale is scala normally, a quarter of it when Maly is set, and double when Halk is
    /// set; Maly wins if both are set. Stopping any running tween first lets a reused object
    /// restart cleanly from zero.
    /// </summary>
    public virtual void Odnowa()
    {
        iTween.Stop(gameObject);
        transform.localScale = Vector3.zero;
        if (!Org.Maly && !Org.Halk)
        {
            iTween.ScaleTo(gameObject, iTween.Hash("x", scala, "y", scala, "z", scala, "time", speed, "easetype", "easeOutQuad"));
        }
        else if (Org.Maly)
        {
            iTween.ScaleTo(gameObject, iTween.Hash("x", scala / 4, "y", scala / 4, "z", scala / 4, "time", speed));
        }
        else if (Org.Halk)
        {
            iTween.ScaleTo(gameObject, iTween.Hash("x", scala * 2, "y", scala * 2, "z", scala * 2, "time", speed));
        }
        StartCoroutine(CoroutineMoja());
    }

    public virtual IEnumerator CoroutineMoja()
    {
        // Deactivates 0.1 s after the grow tween's duration.
        yield return new WaitForSeconds(speed + 0.1f);
        gameObject.SetActive(false);
    }

    public virtual void Update()
    {
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if ((other.gameObject.layer == 8) || (other.gameObject.layer == 17))
        {
            Org.SpmSkrawki();
            Org.pozSkr = other.gameObject.transform.position;
            other.gameObject.SetActive(false);
        }
    }
}
