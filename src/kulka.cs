/*
 * Tilt-controlled ball that becomes a bomb when it stops. Each frame the device's X acceleration
 * times 6 is applied as acceleration, so a tilt reading of 0.5 pushes at 3 units per second
 * squared. When the speed drops below 0.02, Boom waits two seconds and spawns Bomba if the ball is
 * still that slow. The boom flag stays set after a spawn, so only one bomb appears.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class kulka : MonoBehaviour {

    public float forceToAdd = 4;
    public float xAccel;
    public float sila;
    public GameObject KulkaObj;
    public Rigidbody Velocity;
    public bool boom;
    public GameObject Bomba;
    public int kol;

    public virtual void Start() {
        Velocity = gameObject.GetComponent<Rigidbody>();
    }

    public virtual void Update() {
        xAccel = Input.acceleration.x;
        sila = xAccel * 6;
        GetComponent<Rigidbody>().AddForce(new Vector3(sila, 0, 0), ForceMode.Acceleration);
        if (Velocity.velocity.magnitude < 0.02f) {
            StartCoroutine(Boom());
        }
    }

    public virtual IEnumerator Boom() {
        if (!boom) {
            boom = true;
            yield return new WaitForSeconds(2);
            if(Velocity.velocity.magnitude < 0.02f){
                Instantiate(Bomba,transform.position, transform.rotation);
            } else {
                // If the ball moved again, boom is cleared so a later stop can start a new
                // countdown.
                boom = false;
            }
        }
    }

	public virtual void OnCollisionEnter(Collision other) {

        if (!GetComponent<Collider>().enabled) {
            // && binds tighter than ||, so layer 8 alone is enough here.
            if (other.gameObject.layer == 19 && !GetComponent<Collider>().enabled || other.gameObject.layer == 8) {
                kol++;
                Vector3 pos = other.contacts[0].point;
                // The impulse points from the contact point to the ball's centre with size
                // forceToAdd, so a contact straight below gives an upward push of 4. Layer 31
                // doubles it.
                Vector3 addedForce = (transform.position - other.contacts[0].point).normalized * forceToAdd;
                GetComponent<Rigidbody>().AddForceAtPosition(addedForce, pos, ForceMode.Impulse);
            } else if (other.gameObject.layer == 31) {
                Vector3 pos = other.contacts[0].point;
                Vector3 addedForce = (transform.position - other.contacts[0].point).normalized * (forceToAdd * 2);
                GetComponent<Rigidbody>().AddForceAtPosition(addedForce, pos, ForceMode.Impulse);
            }
            KulkaObj.GetComponent<Animation>().Play();
        }
    }
}
