/*
 * Reads touches on the left half of the screen and raycasts them through Kam against the buttons
 * named btn1 and btn2. A hit sets a raw direction przekaznikX to -1 or 1, and lifting the finger
 * there sets it back to 0. Every frame, ZmiekczaniePrzekaznika moves a smoothed value liczba
 * toward that direction and writes it to Organizer.KontrolX. Steering therefore ramps up and then
 * fades out instead of jumping. A button sprite turns black while it is held.
 */
using UnityEngine;

[System.Serializable]
public class uiCameraSkry : MonoBehaviour
{
    public UICamera kam;
    public Camera Kam;
    public LayerMask maska;
    public UISprite Btn1_UiSprite, Btn2_UiSprite; //przeźroczystosc przycisku

    public float przekaznikX;

    /// <summary>
    /// a and b mark that a ramp toward +1 or -1 has started. bb and cc mark that a fade from a
    /// positive or a negative value has captured its starting point.
    /// </summary>
    public bool a, b, bb, cc;
    public float c, liczbaTeraz, d, d2, liczba, l;

    private Vector2[] touchPos; //pozycja palców
    private int[] tapCount; // input.getTouch(x).TaoCount
    private TouchPhase[] touchPhase; //input.getTouch(x).phase

    private int maxTouches = 5; //f dura pozwala na 5 punktów
    private int[] dotykany; //przycisk ktory jest dotykany
    // Use this for initialization

    public virtual void Start() //funkcja uruchamia sie na poczatku
    {
        touchPos = new Vector2[maxTouches];
        touchPhase = new TouchPhase[maxTouches];
        tapCount = new int[maxTouches];
        dotykany = new int[maxTouches];
    }

	// Update is called once per frame
	public virtual void Update () 
    {

        // hit is reused as the out value of each touch raycast below.
        RaycastHit hit = new RaycastHit(); //zmienna hit to raycast w ktory celujemy
        Ray Ray = Kam.ScreenPointToRay(Input.mousePosition); //zmienna ray to promien wirtualny który wyrzucamy

        ZmiekczaniePrzekaznika();
        //STEROWANIE

        for (int i = 0; i < Input.touchCount; i++)
        {
            //lewy ekran
            if (Input.GetTouch(i).phase == TouchPhase.Began && Input.GetTouch(i).position.x < Screen.width/2 || Input.GetTouch(i).phase == TouchPhase.Moved && Input.GetTouch(i).position.x < Screen.width / 2)
            {

                print("touch" + Input.GetTouch(i).position.x);
                // The ray is cast only 10 units and only against the layers in maska.
                Ray hitRay = Kam.ScreenPointToRay(Input.GetTouch(i).position);

                    if (Physics.Raycast(hitRay, out hit, 10f, maska.value))
                    {
                        

                        // Each button is checked on its own. A hit on anything else in the mask
                        // whitens both buttons but leaves przekaznikX unchanged, and a missed
                        // raycast changes nothing at all.
                        if (hit.transform.name == "btn1")
                        {
                            Btn1_UiSprite.color = Color.black;
                            przekaznikX = -1;
                            print("przekaznikX"+przekaznikX);
                        }
                        else
                            Btn1_UiSprite.color = Color.white;
                        if (hit.transform.name == "btn2")
                        {
                            przekaznikX = 1;
                            Btn2_UiSprite.color = Color.black;
                        }
                        else
                        {
                            Btn2_UiSprite.color = Color.white;
                        }
                    }           
            }
            // Only a finger lifted on the left half resets the direction. Lifting one on the right
            // half has no effect here.
            if (Input.GetTouch(i).phase == TouchPhase.Ended) //dotykana
            {
                if (Input.GetTouch(i).position.x < Screen.width / 2)
                {
                    przekaznikX = 0;
                    Btn1_UiSprite.color = Color.white;
                    Btn2_UiSprite.color = Color.white;
                }
            }
        }
	}

    public virtual void ZmiekczaniePrzekaznika()
    {
        // Right ramp: on the first frame after a left ramp, liczba restarts from 0. It then gains
        // 0.1 per frame until it reaches 1, so about ten frames, and the rate depends on frame
        // rate. After a release and a fade, pressing right again continues from the current value,
        // because a is still true.
        if (przekaznikX > 0 && przekaznikX != 0)
        {
            if (liczba < 1)
            {
                if (!a)
                {
                    liczba = 0;
                    a = true;
                    b = false;
                    bb = false;
                    cc = false;
                }
                liczba = liczba + 0.1f;
                bb = false;
            }
        }
        // Mirror of the right ramp. It moves toward -1 in steps of 0.1 and restarts from 0 when
        // switching from right.
        if (przekaznikX < 0 && przekaznikX != 0)
        {
            if (liczba > -1)
            {
                if (!b)
                {
                    liczba = 0;
                    b = true;
                    a = false;
                    bb = false;
                    cc = false;
                }
                liczba = liczba - 0.1f;
                cc = false;
            }
        }
        // Fade: the starting value is captured once, d grows by 3 per second, and Lerp clamps it,
        // so liczba reaches 0 after about 0.33 s. Example: from 1, after 0.1 s d is 0.3 and liczba
        // is 0.7. A ramp clears bb and cc, so the next release captures a new starting value.
        if (przekaznikX == 0)
        {
            if (liczba > 0)
            {
                if (!bb)
                {
                    liczbaTeraz = liczba;
                    bb = true;
                    d = 0;
                }
                d = d + 3f* Time.deltaTime;
                liczba = Mathf.Lerp(liczbaTeraz, 0, d);
                print("odejmuje" + l);
            }
            if(liczba < 0)
            {
                if (!cc)
                {
                    liczbaTeraz = liczba;
                    d2 = 0;
                    cc = true;
                }
                d2 = d2 + 3f * Time.deltaTime;
                liczba = Mathf.Lerp(liczbaTeraz, 0, d2);
            }
        }
        // Written every frame, including when there is no input.
        Organizer.KontrolX = liczba;
    }
}
