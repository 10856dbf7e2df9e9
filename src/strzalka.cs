/*
 * Aims an arrow at the touched point and drives a power meter while the player charges. Each frame
 * Move reads SplayerK's facing, touch state and dot position, then rotates the arrow. While
 * SplayerK.ladujeSile is set, it fills the prel bar and writes the same value back to
 * SplayerK.moc. The helper obieckikPusty holds the aim rotation that the arrow copies.
 */
using System;
using UnityEngine;

[Serializable]
public class strzalka : MonoBehaviour
{
    public PlayerMoj SplayerK;

    public Transform trans;

    public Transform prel;

    public float moc;

    public bool laduje;

    public float skala;

    public bool pelna;

    public float miusek;

    public Transform obieckikPusty;

    /// <summary>
    /// Records which way the player faced when the arrow was last aimed by touch.
    /// </summary>
    public bool pozycja;

    public strzalka()
    {
        miusek = 1f;
    }

    public virtual void Start()
    {
        trans = gameObject.transform;
    }

    public virtual void Update()
    {
        Move();
    }

    public virtual void Move()
    {
        // miusek is 1 when the current facing matches pozycja and -1 when it differs. It mirrors
        // the arrow's y angle once the player turns after aiming.
        if (SplayerK.mGoingRight && pozycja)
        {
            miusek = 1f;
        }
        else
        {
            if (SplayerK.mGoingRight == false && pozycja)
            {
                miusek = (- 1f);
            }
            else
            {
                if (SplayerK.mGoingRight && !pozycja)
                {
                    miusek = (- 1f);
                }
                else
                {
                    if (SplayerK.mGoingRight == false && !pozycja)
                    {
                        miusek = 1f;
                    }
                }
            }
        }

        // Aiming only happens while touched and only when the dot lies on the side the player
        // faces: greater x when going right, smaller x when going left.
        if (SplayerK.dotykany && (SplayerK.pozycjaKropki.x > trans.position.x && SplayerK.mGoingRight) || (SplayerK.dotykany && SplayerK.pozycjaKropki.x < trans.position.x && SplayerK.mGoingRight == false))
        {
            if (SplayerK.mGoingRight)
            {
                pozycja = true;
            }
            else
            {
                if (SplayerK.mGoingRight == false)
                {
                    pozycja = false;
                }
            }

            Vector3 kierunek = new Vector3(trans.position.x, trans.position.y, 0f) - SplayerK.pozycjaKropki;
            // With z forced to 360 the look direction points mostly along +z, so the x and y
            // offsets only tilt it.
            kierunek.z = 360f;
            Quaternion obrotCelu = Quaternion.LookRotation(kierunek, new Vector3(0f, 0f, 1f));
            // Rate 40 times frame time: at 60 fps each frame covers about two thirds of the
            // remaining turn.
            obieckikPusty.rotation = Quaternion.Slerp(obieckikPusty.rotation, obrotCelu, Time.deltaTime * 40f);
            trans.localEulerAngles = Vector3.Slerp(trans.localEulerAngles, obieckikPusty.localEulerAngles, Time.deltaTime * 40f);
            trans.localEulerAngles = new Vector3(obieckikPusty.localEulerAngles.x, obieckikPusty.localEulerAngles.y, obieckikPusty.localEulerAngles.z);
        }
        else
        {
            trans.localEulerAngles = new Vector3(obieckikPusty.localEulerAngles.x, obieckikPusty.localEulerAngles.y * miusek, obieckikPusty.localEulerAngles.z);
        }

        if (SplayerK.ladujeSile)
        {
            if (pelna == false)
            {
                // pelna switches the meter into its second phase, where moc counts down from 1.
                if (moc == 1f)
                {
                    pelna = true;
                }

                // On the first frame of a charge, laduje latches and moc and skala restart from 0.
                if (laduje == false)
                {
                    laduje = true;
                    moc = 0f;
                    skala = 0f;
                }

                skala += 1f * Time.deltaTime;
                // moc fills from 0 to 1 over about one second, as the full phase below counts it down.
                moc = Mathf.Lerp(0f, 1f, skala);
            }
            else
            {
                if (moc == 0f)
                {
                    pelna = false;
                }

                // When the full phase begins, moc starts at 1 and skala restarts so the lerp below
                // runs from its beginning.
                if (laduje)
                {
                    laduje = false;
                    moc = 1f;
                    skala = 0f;
                }

                skala += 1f * Time.deltaTime;
                // Lerp clamps skala at 1, so moc falls from 1 to 0 over about one second: after
                // 0.5 s moc is 0.5. Once moc reaches 0, the check above clears pelna.
                moc = Mathf.Lerp(1f, 0f, skala);
            }

            prel.localScale = new Vector3(prel.localScale.x, moc, prel.localScale.z);
            SplayerK.moc = moc;
        }
        else
        {
            if (SplayerK.ladujeSile == false)
            {
                // Releasing the charge resets moc, skala and pelna, but leaves laduje as it was.
                moc = 0f;
                skala = 0f;
                pelna = false;
            }
        }
    }
}
