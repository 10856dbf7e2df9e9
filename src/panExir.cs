/*
 * Slides the karta panel from local y 800 down to about 44.7 over 0.5 s with iTween, and via the
 * WysOut coroutine back up to 800 over 0.4 s before deactivating this object; both tweens ignore
 * time scale.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class panExir : MonoBehaviour
{

    public GameObject karta;
    public bool wysun = false;
    public bool test = false;
    public bool test2 = false;

    // Use this for initialization
    public virtual void Start()
    {
    }

    // Update is called once per frame
    public virtual void Update()
    {
    }

    public virtual void WysIn()
    {
        karta.transform.locPosY(800);
        iTween.MoveTo(karta, iTween.Hash("y", 44.71602f, "time", .5f, "islocal", true, "easetype", iTween.EaseType.easeOutQuad, "ignoretimescale", true));
        wysun = true;

    }

    /// <summary>
    /// Must be run through StartCoroutine to take effect.
    /// </summary>
    public virtual IEnumerator WysOut()
    {
        iTween.MoveTo(karta, iTween.Hash("y", 800, "time", .4f, "islocal", true, "easetype", iTween.EaseType.easeInOutQuad, "ignoretimescale", true));
        wysun = false;

        yield return new WaitForSeconds(.4f);
        iTween.Stop(karta);

        gameObject.SetActive(false);
    }
}
