/*
 * Trigger sensor for an EnemyNew: layer 13 contacts set its widze flag, and other contacts outside
 * layers 14 and 10 reverse its walking direction while nothing is seen.
 */
using UnityEngine;
[System.Serializable]
public class oczyPol : MonoBehaviour
{
    public EnemyNew skr;
    public bool pocz;
    public oczyPol()
    {
    }
    public virtual void Start()
    {
    }

    // Update is called once per frame
    public virtual void Update()
    {
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.layer == 13)
        {
            skr.widze = true;
        }
        else
        {
            if (other.gameObject.layer != 13 && !skr.widze && other.gameObject.layer != 14 && other.gameObject.layer != 10)
            {
                print("widzePoli");
                // Only the exact state prawo true, lewo false turns left; any other combination,
                // including both true or both false, becomes right.
                if (skr.prawo == true && skr.lewo == false)
                {
                    skr.lewo = true;
                    skr.prawo = false;
                }
                else
                {
                    skr.lewo = false;
                    skr.prawo = true;
                }
            }
        }
    }
}
