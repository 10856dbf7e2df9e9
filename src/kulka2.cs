/*
 * Ball that bounces off layers 31 and 13 with an impulse away from the contact point, losing one
 * Life per bounce. When Life reaches zero, after 15 such bounces by default, it destroys itself.
 * Layer 30 triggers deactivate the other object.
 */
using UnityEngine;
[System.Serializable]
public class kulka2 : MonoBehaviour {

    public float forceToAdd = 4;
    public float sila;
    public float Life = 15;

    public virtual void Start() {
    }

    public virtual void Update() {
    }

    public virtual void OnCollisionEnter(Collision other) {
        if (other.gameObject.layer == 31 || other.gameObject.layer == 13) {
            Life--;
            Vector3 pos = other.contacts[0].point;
            Vector3 addedForce = (transform.position - other.contacts[0].point).normalized * forceToAdd;
            GetComponent<Rigidbody>().AddForceAtPosition(addedForce, pos, ForceMode.Impulse);
            print(other.contacts[0].point);
        }
        // This check runs after every collision, not only the bounces that lower Life.
        if (Life <= 0) {
            Dostalem();
        }
    }

    public virtual void Dostalem() {
        Destroy(gameObject);
    }

    public virtual void OnTriggerEnter(Collider other) {
        if (other.gameObject.layer == 30) {
            other.gameObject.SetActive(false);
        }
    }
}
