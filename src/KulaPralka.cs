/*
 * Projectile that flies sideways, slows, weaves up and down and then becomes a bomb. skala1 rises
 * by life per second. After 1/life seconds the speed has eased from speedPocz to a quarter of it,
 * the trail time has reached zero, and the object is replaced by bomba. On layer 16 triggers it
 * sends Dostalem and destroys itself; layers 8 and 17 are switched off with a scrap effect.
 */
using UnityEngine;
[System.Serializable]
public class KulaPralka : MonoBehaviour {

    public float life = 1;
    public bool directionR;
    public float speedPocz = 5;
    public float wychylenie = 0.5f;
    float wychylenie2;
    Transform trans;
    float skala1;
    float skala2;
    bool blok;

    public TrailRenderer trail;
    public GameObject bomba;

    public virtual void Start() {
        trans = transform;
    }

    public virtual void Update() {
        Move();
    }
    public virtual void Move() {

        float speed = 0;

        skala1 += life * Time.deltaTime;
        trail.time = Mathf.Lerp(1, 0, skala1);

        // With speedPocz 5 and skala1 0.5, speed is Lerp(5, 1.25, 0.5) = 3.125.
        speed = Mathf.Lerp(speedPocz, (speedPocz / 4), skala1);
        wychylenie2 = Mathf.Lerp(0, wychylenie, skala1);



        if (directionR) {
            trans.Translate(speed * Time.deltaTime, 0, 0);
        }else if (!directionR) {
            trans.Translate(-speed * Time.deltaTime, 0, 0);
        }

        // skala2 swings between -wychylenie2 and +wychylenie2 at twice life per second, with blok
        // flipping at each end, while the bound itself grows with skala1.
        if (skala2 < wychylenie2 && !blok) {
            skala2 += life * 2f * Time.deltaTime;
        }

        if (skala2 > -wychylenie2 && blok) {
            skala2 -= life * 2f * Time.deltaTime;
        }

        if (skala2 >= wychylenie2) {
            blok = true;
        }else if (skala2 <= -wychylenie2){
            blok = false;
        }

        // skala2 is added to Y every frame, so it acts as a per-frame step, not a fixed offset.
        trans.PosY(trans.position.y + skala2);

        if (skala1 >= 1) {
            Destroy(gameObject);
            Instantiate(bomba, trans.position, trans.rotation);
        }

    }
    
	public virtual void OnTriggerEnter(Collider other) {
        if (other.gameObject.layer == 8 || other.gameObject.layer == 17 || other.gameObject.layer == 16) {
            if (other.gameObject.layer == 16) {
                if (other.gameObject != null) {
                    other.gameObject.SendMessage("Dostalem");
                    print("zabijamEnemyMeblem");
                    Destroy(gameObject);
                }
            } else {
                 Org.SpmSkrawki();
                 Org.pozSkr = other.gameObject.transform.position;
                 other.gameObject.SetActiveRecursively (false);
            }
        }
	}
}
