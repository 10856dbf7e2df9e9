/*
 * Destroys its own GameObject after time seconds, which defaults to 1. Unity runs the IEnumerator
 * Start as a coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class Zabijanie : MonoBehaviour {
    public float time;

    public Zabijanie()
    {
        time = 1f;
    }
    public virtual IEnumerator Start()
    {
        yield return new WaitForSeconds(time);
        Destroy(gameObject);
    }
    public virtual void Update()
    {
    }
}
