/*
 * Runs a scripted destruction sequence: its methods and coroutines play animations, activate
 * explosion, dust and robot objects, push rigidbodies with explosion forces, send shake messages
 * to kontSh and retarget the SmoothFollow camera. HydrantHit turns SmoothFollow off and plays the
 * camera container's animation, and ufohit undoes that by stopping the animation, placing the
 * container at cel3 and turning SmoothFollow back on.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class obslugaAnim : MonoBehaviour
{
    public GameObject soda;
    public GameObject szafa;
    public GameObject car;
    public GameObject hydrant;
    public GameObject ufo;
    public GameObject cel0;
    public GameObject cel1;
    public GameObject cel2;
    public Transform cel3;
    public GameObject camKont;
    public SmoothFollow smothKam;
    public GameObject kontSh;
    public bool dawaj;
    public GameObject boom1;
    public GameObject boom2;
    public GameObject boom3;
    public GameObject boom4;
    public GameObject fontanna2;
    public GameObject kubel;
    public GameObject tv;
    public GameObject butlaGas;
    public GameObject boom5;
    public Transform CelLudek1;
    public Transform Player;
    public GameObject ufoRozp;
    public GameObject kamienie;
    public GameObject boom7;
    public GameObject drzwi1;
    public GameObject drzwi2;
    public GameObject kurz1;
    public GameObject kurz2;
    public GameObject roboWychodzace1;
    public GameObject roboWychodzace2;
    public sterowanie Stero;
    public virtual void Start()
    {

        // Replaces any inspector value, so the scene needs an active object named PlayerKont; if
        // none exists, GameObject.Find returns null and reading transform throws.
        Player = GameObject.Find("PlayerKont").transform;
    }

    public virtual void FixedUpdate()
    {
        if (dawaj)
        {
            // Only x and y are copied, so the container keeps its own z depth while tracking the
            // hydrant, including after ufohit parents the hydrant to the ufo.
            camKont.transform.PosX(hydrant.transform.position.x);
            camKont.transform.PosY(hydrant.transform.position.y);
        }
    }

    public virtual void Soda()
    {
        soda.GetComponent<Animation>().Play();
    }

    public virtual IEnumerator BoomSzafa()
    {
        szafa.GetComponent<Animation>().Play();
        kontSh.SendMessage("Shake1");
        kubel.GetComponent<Rigidbody>().isKinematic = false;
        // Both pushes are centred on the gas bottle with the given radius and upward modifier, and
        // the bodies are made non-kinematic first because kinematic rigidbodies ignore forces.
        kubel.GetComponent<Rigidbody>().AddExplosionForce(100, butlaGas.transform.position, 20, 6f);
        tv.GetComponent<Rigidbody>().isKinematic = false;
        tv.GetComponent<Rigidbody>().AddExplosionForce(600, butlaGas.transform.position, 40, 5f);
        smothKam.targetTrans = cel0.transform;
        smothKam.damp = 1;
        boom1.SetActive(true);
        butlaGas.SetActive(false);
        yield return new WaitForSeconds(0.5f);
        smothKam.targetTrans = cel1.transform;
        smothKam.damp = 2;
    }



    public virtual void CarHit()
    {
        boom2.SetActive(true);
        kontSh.SendMessage("Shake2");
        car.GetComponent<Animation>().Play();
    }
    public virtual void BoomCar()
    {
        szafa.GetComponent<Rigidbody>().isKinematic = false;
        szafa.GetComponent<Rigidbody>().AddExplosionForce(100, butlaGas.transform.position, 20, 6f);
        boom4.SetActive(true);
        kontSh.SendMessage("Shake1");
    }
    public virtual IEnumerator HydrantHit()
    {
        hydrant.GetComponent<Animation>().Play();
        // After the 1.2 second wait, SmoothFollow is disabled before the container's animation
        // plays, so the animation alone moves the camera.
        yield return new WaitForSeconds(1.2f);

        (camKont.GetComponent(typeof(SmoothFollow)) as SmoothFollow).enabled = false;
        camKont.GetComponent<Animation>().Play();

    }
    public virtual IEnumerator FontannaStart()
    {
        boom3.SetActive(true);
        yield return new WaitForSeconds(0.1f);
        fontanna2.SetActive(true);
    }

    public virtual IEnumerator ufohit()
    {
        ufo.GetComponent<Animation>().Play();
        kontSh.SendMessage("Shake2");
        boom5.SetActive(true);
        hydrant.transform.parent = ufo.transform;
        yield return new WaitForSeconds(0.6f);
        // After 0.6 s the player is moved to CelLudek1 and scenery is hidden; 0.1 s later the
        // camera animation from HydrantHit is stopped and the container is snapped to cel3 before
        // SmoothFollow resumes toward it.
        Player.position = CelLudek1.position;
        kubel.SetActive(false);
        szafa.SetActive(false);
        tv.SetActive(false);
        kamienie.SetActive(false);
        yield return new WaitForSeconds(0.1f);
        camKont.GetComponent<Animation>().Stop();

        camKont.transform.position = cel3.position;

        (camKont.GetComponent(typeof(SmoothFollow)) as SmoothFollow).enabled = true;
        smothKam.targetTrans = cel3;
        smothKam.damp = 5;
        smothKam.dampHigh = 5;
        ufoRozp.SetActive(true);
        kurz1.SetActive(false);
        kurz2.SetActive(false);
        roboWychodzace1.SetActive(false);
    }


    public virtual IEnumerator UfoBoom()
    {

        boom7.SetActive(true);
        kontSh.SendMessage("Shake3");
        yield return new WaitForSeconds(0.3f);
        // The doors swing open about local z, drzwi1 to -80 after 0.3 s and drzwi2 to 80 one
        // second later, each with its own dust effect.
        iTween.RotateTo(drzwi1, new Hashtable() { { "z", -80 }, { "islocal", true } });
        kurz1.SetActive(true);
        yield return new WaitForSeconds(1f);
        roboWychodzace2.SetActive(true);
        roboWychodzace1.SetActive(true);
                iTween.RotateTo(drzwi2, new Hashtable() { { "z", 80 }, { "islocal", true } });
                kurz2.SetActive(true);

        yield return new WaitForSeconds(12f);
        roboWychodzace2.SetActive(false);
        smothKam.targetTrans = Player;
        smothKam.damp = 4;
        smothKam.dampHigh = 2;
        yield return new WaitForSeconds(2f);
        // Robot firing is enabled 15.3 s after the call (0.3 + 1 + 12 + 2), once the camera has
        // been retargeted to the player.
        Organizer.fireRobot = true;
        smothKam.damp = 20;
        smothKam.dampHigh = 2;
    }
}
