/*
 * Sets facing and animation from the flags of a linked EnemyNew. Each frame a Move coroutine
 * mirrors the object by setting local Y rotation to 180 or 0 from mRight. It then picks a clip:
 * walking while neither uciekl nor bije is set, one stop clip once uciekl is set, or a hit clip
 * followed by walking. animKoniec keeps the one-shot clips from restarting every frame.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class KontPol : MonoBehaviour {

    public EnemyNew EnemyS;
    public Transform trans;
    public Animation Anim;
    public bool animKoniec;
    public bool rotBool;

    public virtual void Start () {
        trans = gameObject.transform;
	}

    public virtual void Update () {
        // Move ends in the same frame unless the hit branch runs, so these per-frame coroutines
        // only overlap during its one-second wait.
        StartCoroutine ( Move() );
	}

    public virtual IEnumerator Move () {
        if (EnemyS.mRight) {
            if (trans.localEulerAngles.y != 180) {
                rotBool = true;
                trans.LocRotY(180f);
            }
        }
        if (!EnemyS.mRight) {
            if (trans.localEulerAngles.y != 0) {
                rotBool = false;
                trans.LocRotY(0f);
            }
        }

        if (!EnemyS.uciekl && !EnemyS.bije) {
            Anim.Play("PolIde1");
            animKoniec = false;
        }else if (EnemyS.uciekl && !animKoniec){
            animKoniec = true;
            Anim.Play("PolStop");
        }else if (EnemyS.bije && !animKoniec){
            animKoniec = true;
            Anim.Play("PolHit");
            Anim.PlayQueued("PolIde1");
            // Clearing bije and animKoniec after one second lets the walking branch run again on
            // the next frame.
            yield return new WaitForSeconds(1f);
            EnemyS.bije = false;
            animKoniec = false;
        }

    }

}
