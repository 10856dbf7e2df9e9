/*
 * Plays Dzwiek on the SSource object when this object collides, with a random pitch between 0.83
 * and 1.23.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class kSound : MonoBehaviour {

    public GameObject SSource;
    public AudioClip Dzwiek;
    public bool Byl;

    public virtual void Start () {

	}

    public virtual void Update () {

	}

    public virtual void OnCollisionEnter ( Collision other  ) {
        if (!Byl) {
            // Byl blocks further plays until poczekaj clears it 0.45 seconds later, so rapid
            // repeated contacts make one sound.
            Byl = true;
            StartCoroutine(poczekaj());
            SSource.GetComponent<AudioSource>().clip = Dzwiek;
            SSource.GetComponent<AudioSource>().pitch = Random.Range(0.83f,1.23f);
            SSource.GetComponent<AudioSource>().Play();
        }
    }

    public virtual IEnumerator poczekaj () {
        yield return new WaitForSeconds(0.45f);
        Byl = false;
    }

}
