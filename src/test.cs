/*
 * Ramps liczba toward 1 or -1 by 0.1 per frame while integerr is positive or negative, and eases
 * it back to 0 once integerr is 0. The flags a and b mark the current direction and reset liczba
 * to 0 when it flips. bb and cc capture the starting value for the return once; each step toward 1 or
 * -1 clears them, so the next return captures its own.
 */
using System;
using UnityEngine;

[Serializable]
public class test : MonoBehaviour
{
    public float integerr;

    public bool a;

    public bool b;

    public bool bb;

    public bool cc;

    public float c;

    public float liczbaTeraz;

    public float d;

    public float d2;

    public float liczba;

    public float l;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (integerr > 0f && integerr != 0f && liczba < 1f)
        {
            if (a == false)
            {
                liczba = 0f;
                a = true;
                b = false;
                bb = false;
                cc = false;
            }

            // Starting from 0, about ten frames bring liczba to 1, where the liczba < 1 check
            // stops further growth.
            liczba += 0.1f;
            bb = false;
        }

        if (integerr < 0f && integerr != 0f && liczba > (- 1f))
        {
            if (b == false)
            {
                liczba = 0f;
                b = true;
                a = false;
                bb = false;
                cc = false;
            }

            liczba -= 0.1f;
            cc = false;
            MonoBehaviour.print("idejmwanie" + liczba);
        }

        if (integerr == 0f)
        {
            if (liczba > 0f)
            {
                if (bb == false)
                {
                    // The return lerps from the value captured here, not from the current one, so
                    // the ease keeps a steady shape.
                    liczbaTeraz = liczba;
                    bb = true;
                    d = 0f;
                }

                d += 2f * Time.deltaTime;
                // d grows by 2 per second, so the return lasts half a second: from 0.6, after 0.25
                // s d is 0.5 and liczba is 0.3.
                liczba = Mathf.Lerp(liczbaTeraz, 0f, d);
                MonoBehaviour.print("odejmuje" + l);
            }

            if (liczba < 0f)
            {
                if (cc == false)
                {
                    liczbaTeraz = liczba;
                    d2 = 0f;
                    cc = true;
                }

                d2 += 2f * Time.deltaTime;
                // The negative side mirrors the positive one, lerping from the captured value to 0
                // over half a second.
                liczba = Mathf.Lerp(liczbaTeraz, 0f, d2);
            }
        }
    }
}
