/*
 * Every 0.1 s, casts a ray from this object along its local x axis, to the right or left depending
 * on the linked robotEnemy's ideWprawo. It reports whether anything on the maska layers lies
 * within 3 units by setting widzeCel on the enemy and klijduje here.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class patrzalka : MonoBehaviour
{
    public robotEnemy enemySkrypt;
    public LayerMask maska;
    float dlugosc;
    public float kierunek;
    public bool klijduje;

    public patrzalka()
    {
        dlugosc = 3f;
    }

    // Use this for initialization
    public virtual void Start()
    {
        puszczanieReja();
    }
    public virtual void puszczanieReja()
    {
        if (enemySkrypt.ideWprawo)
        {
            kierunek = dlugosc;
        }
        else
        {
            kierunek = -dlugosc;
        }
        Vector3 promien = transform.TransformDirection(new Vector3(kierunek, 0, 0));
        Debug.DrawRay(transform.position, promien, Color.green, 1F);

        if (Physics.Raycast(transform.position, promien, dlugosc, maska.value))
        {
            enemySkrypt.widzeCel = true;
            klijduje = true;
        }
        else
        {
            klijduje = false;
            enemySkrypt.widzeCel = false;
        }
        // The loop restarts itself through poczkeajka and poczkeajka2, so it keeps running until
        // this object is deactivated or destroyed, which stops its coroutines.
        StartCoroutine(poczkeajka());

    }
    public virtual IEnumerator poczkeajka()
    {
        yield return new WaitForSeconds(0.1f);
        poczkeajka2();
    }

    public virtual void poczkeajka2()
    {

        puszczanieReja();


    }
    // Update is called once per frame
    public virtual void Update()
    {

    }
}
