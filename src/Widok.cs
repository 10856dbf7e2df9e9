/*
 * Aims a gun holder at the enemy nearest the player among those inside this trigger. Enemies that
 * enter are kept in a five-slot array, and the nearest becomes target. Each frame Update turns
 * GunHolder toward target, or toward celEmpty when there is none. OnTriggerExit frees the leaving
 * enemy's slot and picks a new target.
 */
using UnityEngine;

[System.Serializable]
public class Widok : MonoBehaviour 
{
    /// <summary>
    /// Only indices 0 to 4 are used, so the array needs at least five entries. A null entry marks a
    /// free slot.
    /// </summary>
    public Transform[] wrogowie;
    /// <summary>
    /// odl and odlId are scratch values for the nearest-enemy search. An odlId of 100 means nothing
    /// was found, and both are reset after each search.
    /// </summary>
    public float odl = 1000000;
    public int odlId = 100;
    public Transform target;
    public Transform Player;
    public Transform GunHolder;
    public Transform celEmpty;
    public Transform celForCel;
    
    // Use this for initialization
    public virtual void Start () 
    {

    }
	
    // Update is called once per frame
    public virtual void Update () 
    {
        if (target == null)
        celForCel = celEmpty;
        else
        celForCel = target;

        // z is dropped so the look direction stays in the XY plane. Slerp clamps its factor to 1,
        // so at 60 fps (0.0167 * 70 ≈ 1.17) the gun snaps to the new rotation in a single frame.
        Vector3 direction = GunHolder.position - celForCel.position;
        direction.z = 0;
        Quaternion newRotation = Quaternion.LookRotation(direction,new Vector3(0,0,1));
        GunHolder.rotation = Quaternion.Slerp(GunHolder.rotation,newRotation, Time.deltaTime * 70);
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Enemy")
        {
            // When all five slots are taken, the new enemy is not stored, but the nearest search
            // below still runs.
            for(int i=0;i <= 4;i++)
            {
                if (wrogowie[i] == null)
                {
                    wrogowie[i] = other.gameObject.transform;
                    break;
                }
            }
            // Example: slots 0 and 2 hold enemies at distances 5 and 3 from Player. odl drops from
            // 1000000 to 5 and then to 3, so odlId ends at 2.
            for (int i = 0; i <= 4; i++)
            {
                if (wrogowie[i] != null)
                {
                    float odleglosc = Vector3.Distance(wrogowie[i].position,Player.position);
                    if(odl>odleglosc)
                    {
                        odl = odleglosc;
                        odlId = i;
                    }
                }
            }
            odl = 1000000;
            if(odlId != 100)
                target = wrogowie[odlId];
            else
                target = null;
            odlId = 100;
        }
    }

    public virtual void OnTriggerExit(Collider other)
    {
        float pustych = 0;
        if (other.gameObject.tag == "Enemy")
        {
            for (int i = 0; i <= 4; i++)
            {
                if (wrogowie[i] == other.gameObject.transform)
                {
                    wrogowie[i] = null;
                    break;
                }
            }
            // This loop counts empty slots. If the leaving enemy was the target, target becomes
            // the first occupied slot, not the nearest one. Five empty slots clear the target.
            for (int i = 0; i <= 4; i++)
            {
                if (wrogowie[i] == null)
                    pustych++;
                else if (target == other.gameObject.transform)
                    target = wrogowie[i];
            }
            if (pustych == 5)
                target = null;           
        }
    }
}
