/*
 * Shakes and recentres an object through iTween tweens on its local position. Each Shake tween
 * calls NaKoniec on completion to snap back to the local origin, and Shake1 and Shake3 also call
 * ProstY every update to keep local Y at 0. Shake2 and Shake3 set szaking, and coroutines clear it
 * after 0.7 and 2 seconds. While szaking is set, popraw does not start its elastic return.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class kontenerKam : MonoBehaviour {

    public bool szaking;
    public bool poprawiam;
    public Transform trans;

    public virtual void Start () {
        trans  = gameObject.transform;
	}

    public virtual void Update () {

	}

    public virtual void popraw () {
        poprawiam = true;
        if (!szaking) {
            // Only x and y are tweened to 0 over one second, so local Z keeps its value.
            iTween.MoveTo(gameObject, new Hashtable() {
                {"x",0},
                {"y",0},
                {"time",1},
                {"islocal",true},
                {"easetype","easeOutElastic"}
            });
        }
    }

    public virtual void Shake1 () {
        iTween.ShakePosition(gameObject, new Hashtable() {
            {"x",0.01f},
            {"y",0.01f},
            {"islocal",true},
            {"time",0.4f},
            {"easetype","easeInQuad"},
            {"oncomplete","NaKoniec"},
            {"onupdate","ProstY"}
        });
    }

    public virtual void Shake2 () {
        szaking = true;
        iTween.ShakePosition(gameObject, new Hashtable() {
            {"x",20.02f},
            {"y",20.02f},
            {"z",0.02f},
            {"islocal",true},
            {"time",1},
            {"easetype","easeInQuad"},
            {"oncomplete","NaKoniec"}
        });
        // szaking clears after 0.7 seconds, while the one-second shake is still running.
        StartCoroutine(kurt1());
    }

    public virtual void Shake3 () {
        szaking = true;
        // Starting from the origin keeps the x-only shake centred.
        trans.localPosition = Vector3.zero;
        iTween.ShakePosition(gameObject, new Hashtable() {
            {"amount",new Vector3(0.15f,0,0)},
            {"islocal",true},
            {"time",2},
            {"orienttopath",true},
            {"onupdate","ProstY"},
            {"oncomplete","NaKoniec"}
        });
        StartCoroutine(kurt2());
    }

    public virtual IEnumerator kurt1 (){
        yield return new WaitForSeconds (0.7f);
        szaking = false;
    }

    public virtual IEnumerator kurt2 (){
        yield return new WaitForSeconds (2);
        szaking = false;
    }

    public virtual void ProstY () {
        trans.locPosY(0);
    }

    public virtual void NaKoniec () {
        trans.localPosition = Vector3.zero;
    }

}
