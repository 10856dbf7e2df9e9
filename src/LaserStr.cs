/*
 * Aims a turret on one side, but only while a camera sees it. It eases the helper transform Pusty
 * toward the player position in Org.PozYou and copies Pusty's z angle to the barrel LaserTlow
 * within a limited arc.
 */
using UnityEngine;

[System.Serializable] 


public class LaserStr : MonoBehaviour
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
        // Slerp by Time.deltaTime covers about that fraction of the remaining angle each frame,
        // for example 1/60 at 60 fps, so the aim lags behind the player.
        Pusty.localRotation = Quaternion.Slerp(Pusty.localRotation, rotationTow, Time.deltaTime * 1);

     

        // The barrel follows only while the angle lies strictly between 0 and 130 degrees, and
        // otherwise keeps its last angle.
        if (Pusty.localEulerAngles.z > 0)
        {

            if (Pusty.localEulerAngles.z < 130)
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
