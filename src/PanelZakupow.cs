/*
 * Slides a purchase card onto the screen and back off with iTween, showing only one of four
 * purchase panels chosen by number. WysIn snaps the card to local y 800 and tweens it down over
 * half a second. WysOut tweens it back up, waits for the tween to finish, then deactivates this
 * whole object. Both tweens ignore time scale, so they run while the game is paused.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PanelZakupow : MonoBehaviour
{

    public GameObject karta;
    public bool wysun = false;
    public bool test = false;
    public bool test2 = false;

    public int zakupNr;
    public GameObject ZakupSmall_1;
    public GameObject ZakupLarge_2;
    public GameObject ZakupMega_3;
    public GameObject ZakupRemove_4;

    // Use this for initialization
    public virtual void Start()
    {
    }

    // Update is called once per frame
    public virtual void Update()
    {

    }

    public virtual void WysIn(int id)
    {
        // Starting from 800 every time makes the slide-in look the same, even after a slide-out
        // was cut short.
        karta.transform.locPosY(800);
        iTween.MoveTo(karta, iTween.Hash("y", 44.71602f, "time", .5f, "islocal", true, "easetype", iTween.EaseType.easeOutQuad, "ignoretimescale", true));
        wysun = true;

        switch (id)
        {
            case 1:
                ZakupSmall_1.SetActive(true);
                ZakupLarge_2.SetActive(false);
                ZakupMega_3.SetActive(false);
                ZakupRemove_4.SetActive(false);
                break;
            case 2:
                ZakupSmall_1.SetActive(false);
                ZakupLarge_2.SetActive(true);
                ZakupMega_3.SetActive(false);
                ZakupRemove_4.SetActive(false);
                break;
            case 3:
                ZakupSmall_1.SetActive(false);
                ZakupLarge_2.SetActive(false);
                ZakupMega_3.SetActive(true);
                ZakupRemove_4.SetActive(false);
                break;
            case 4:
                ZakupSmall_1.SetActive(false);
                ZakupLarge_2.SetActive(false);
                ZakupMega_3.SetActive(false);
                ZakupRemove_4.SetActive(true);
                break;

            // Any other id leaves all four panels as they were.
            default:
                break;
        }



    }

    /// <summary>
    /// Must be run with StartCoroutine; calling it directly does nothing.
    /// </summary>
    public virtual IEnumerator WysOut()
    {
        iTween.MoveTo(karta, iTween.Hash("y", 800, "time", .4f, "islocal", true, "easetype", iTween.EaseType.easeInOutQuad, "ignoretimescale", true));
        wysun = false;

        yield return new WaitForSeconds(.4f);
        // Removes any tween still running on the card before the object is switched off.
        iTween.Stop(karta);

        gameObject.SetActive(false);
    }
}
