/*
 * Manages one spawned object per spawner. Reset either instantiates obiektSpam at the spawner, or
 * reuses an instance hidden by Wylacz, moving it back with a random x and zero velocities. Wylacz
 * hides a non-kinematic instance for reuse, or drops the reference to a kinematic one so the next
 * Reset creates a new one.
 */
using UnityEngine;

[System.Serializable]
public class wannaSpawn : MonoBehaviour
{
    public GameObject obiket;
    public GameObject obiektSpam;
    public Vector3 pozPoczatek, pozRot;
    public bool nowyZrob;

    // Use this for initialization
    public virtual void Start()
    {

    }

    // Update is called once per frame
    public virtual void Update()
    {

    }

    /// <summary>
    /// In the editor, Unity also calls Reset when the component is added or reset. Any combination
    /// of obiket and nowyZrob other than the two handled here does nothing.
    /// </summary>
    public virtual void Reset()
    {
        if (obiket == null && nowyZrob == false)
        {
            obiket = Instantiate(obiektSpam, gameObject.transform.position, gameObject.transform.rotation) as GameObject;

            pozPoczatek = obiket.transform.localPosition;
            pozRot = obiket.transform.localEulerAngles;
        }
        else if(obiket != null && nowyZrob == true)
        {
            // A hidden instance that has since become kinematic, or that lacks a Rigidbody, stays
            // hidden.
            if (obiket.GetComponent<Rigidbody>() != null && obiket.GetComponent<Rigidbody>().isKinematic == false)
            { 
                obiket.SetActive(true);
                obiket.transform.position = gameObject.transform.position;
                // PosX is given a random value between -1.3 and 0.9 after the position is copied
                // from the spawner.
                obiket.transform.PosX(Random.Range(-1.3f, 0.9f));
                obiket.transform.rotation = gameObject.transform.rotation;
                obiket.GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 0);
                obiket.GetComponent<Rigidbody>().angularVelocity = new Vector3(0, 0, 0);
            }
        }


    }

    public virtual void Wylacz()
    {
        if (obiket != null)
        {
            // Wylacz expects obiket to have a Rigidbody.
            if (obiket.GetComponent<Rigidbody>().isKinematic == false)
            {
                obiket.SetActive(false);
                nowyZrob = true;
            }
        else if (obiket.GetComponent<Rigidbody>().isKinematic == true)
            {
                obiket = null;
                nowyZrob = false;
            }
        }

    }

}
