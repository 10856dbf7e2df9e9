/*
 * Expanding ring effect. While start is true, Move grows two sprites and a collider from zero
 * toward their target sizes as the sprites fade out, then deactivates the object. A caller must
 * set start before starting Move, or the loop exits at once. Org.Reset ends a run early.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class bomba3 : MonoBehaviour
{
    public float wielkosc;
    public float time;
    public bool start;
    public tk2dSprite sprte1;
    public tk2dSprite sprte2;
    public float wielSpr1;
    public float wielSpr2;
    public Transform kolider;
    private float skala;
    public bool Blok;
    private float SkalaSpr1;
    private float SkalaSpr2;
    private float SkalaKol;
    private float Alpha;

    public bomba3()
    {
        wielkosc = 0.7f;
        time = 1;
        wielSpr1 = 1;
        wielSpr2 = 2.4f;
    }

    public virtual void Awake()
    {
        sprte1.scale = Vector3.zero;
        sprte2.scale = Vector3.zero;
        kolider.localScale = Vector3.zero;
    }

    public virtual void Update()
    {
    }

    public virtual IEnumerator Move()
    {
        while (start)
        {
            if (!Blok)
            {
                // Blok marks a run in progress. On the run's first frame, skala and the collider
                // are reset so a reused object starts from zero.
                Blok = true;
                skala = 0f;
                kolider.localScale = Vector3.zero;
            }
            // Growth rate depends on wielSpr1. With the default of 1 the rate is 2, so skala
            // reaches 1 in about 0.5 s; above 1.5 it takes about 1 s.
            if (wielSpr1 <= 1.5f)
            {
                time = 2;
            }
            else if (wielSpr1 > 1.5f)
            {
                time = 1;
            }
            skala = skala + (time * Time.deltaTime);
            SkalaSpr1 = Mathf.Lerp(0, wielSpr1, skala);
            SkalaSpr2 = Mathf.Lerp(0, wielSpr2, skala);
            Alpha = Mathf.Lerp(1, 0, skala);
            sprte1.scale = new Vector3(SkalaSpr1, SkalaSpr1, SkalaSpr1);
            sprte2.scale = new Vector3(SkalaSpr2, SkalaSpr2, SkalaSpr2);
            sprte1.color = new Color(sprte1.color.r, sprte1.color.g, sprte1.color.b, Alpha);
            sprte2.color = new Color(sprte2.color.r, sprte2.color.g, sprte2.color.b, Alpha);
            SkalaKol = Mathf.Lerp(0, wielkosc, skala);
            kolider.localScale = new Vector3(SkalaKol, SkalaKol, SkalaKol);
            // At skala 1 the effect ends, and clearing Blok lets the next run reinitialise.
            if (skala >= 1)
            {
                start = false;
                Blok = false;
                gameObject.SetActive(false);
                kolider.localScale = Vector3.zero;
            }
            if (Org.Reset)
            {
                start = false;
                Blok = false;
                gameObject.SetActive(false);
                kolider.localScale = Vector3.zero;
            }
            yield return null;
        }
    }
}
