/*
 * Aims the mirrored turret, with the same visible-only easing of Pusty toward Org.PozYou. Here the
 * barrel follows only in the upper half of the angle range.
 */
using UnityEngine;

[System.Serializable] 


public class LaserStrL : MonoBehaviour
{

    public Transform LaserTlow;
    public bool widzialny = false;
    public Transform trans;
    public Transform Pusty;

    public virtual void Awake()
    {
        trans = transform;
    }

    public virtual void Update()
    {

        if (widzialny)
        {

            Move();

        }
    }

    public virtual void Move()
    {

        Vector3 relativePositionUfo = new Vector3(trans.position.x, trans.position.y, 0) - Org.PozYou;
        relativePositionUfo.z = 360;
        Quaternion rotationTow = Quaternion.LookRotation(relativePositionUfo, new Vector3(0, 0, 1));
        Pusty.localRotation = Quaternion.Slerp(Pusty.localRotation, rotationTow, Time.deltaTime * 1);

       

        // localEulerAngles.z lies in 0 to 360, so only the 180 test limits the arc. The barrel
        // follows between 180 and 360 degrees and otherwise keeps its last angle.
        if (Pusty.localEulerAngles.z < 360)
        {

            if (Pusty.localEulerAngles.z > 180)
            {

            LaserTlow.locRotEulZ(Pusty.localEulerAngles.z);
            }

        }



    }


    public virtual void OnBecameInvisible()
    {

        widzialny = false;

    }

    public virtual void OnBecameVisible()
    {

        widzialny = true;

    }

}
