/*
 * Highlights the current language button in the picker. On entry, it records that the first
 * language choice has been made, reveals the hidden bottom-centre anchor and removes the picker.
 * Start reads the chosen index from LangSkrC and marks it; Wejscie is the exit path.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable] 
public class LangSkr : MonoBehaviour
{

    public LangSkrC LangSkrCC;
    public GameObject AnchorSrodek;
    public Color kolorZaz;
    public Color kolorOdzn;


    public UISprite BtnTlo1;
    public UISprite BtnTlo2;
    public UISprite BtnTlo3;
    public UISprite BtnTlo4;
    public UISprite BtnTlo5;


    public int Wybrany;



    public virtual void Start()
    {
        LangSkrCC = GameObject.Find("LangObj").GetComponent<LangSkrC>();


        // GameObject.Find only finds active objects, so the anchor must still be active when this
        // runs. It is hidden here and shown again in Wejscie.
        AnchorSrodek = GameObject.Find("AnchorDolSrodek");
        AnchorSrodek.SetActive(false);

        Wybrany = LangSkrC.WybJezyk;
        Wyb(Wybrany);
    }

    public virtual void Update()
    {

    }


    /// <summary>
    /// Index 0 to 4 selects BtnTlo1 to BtnTlo5, which gets kolorZaz while the rest get kolorOdzn.
    /// Any other value leaves every colour unchanged.
    /// </summary>
    public virtual void Wyb(int i)
    {


        if (i == 0)
        {

            BtnTlo1.color = kolorZaz;
            BtnTlo2.color = kolorOdzn;
            BtnTlo3.color = kolorOdzn;
            BtnTlo4.color = kolorOdzn;
            BtnTlo5.color = kolorOdzn;

        }
        else if (i == 1)
        {

            BtnTlo1.color = kolorOdzn;
            BtnTlo2.color = kolorZaz;
            BtnTlo3.color = kolorOdzn;
            BtnTlo4.color = kolorOdzn;
            BtnTlo5.color = kolorOdzn;
            BtnTlo5.color = kolorOdzn;

        }
        else if (i == 2)
        {

            BtnTlo1.color = kolorOdzn;
            BtnTlo2.color = kolorOdzn;
            BtnTlo3.color = kolorZaz;
            BtnTlo4.color = kolorOdzn;
            BtnTlo5.color = kolorOdzn;

        }
        else if (i == 3)
        {

            BtnTlo1.color = kolorOdzn;
            BtnTlo2.color = kolorOdzn;
            BtnTlo3.color = kolorOdzn;
            BtnTlo4.color = kolorZaz;
            BtnTlo5.color = kolorOdzn;

        }
        else if (i == 4)
        {

            BtnTlo1.color = kolorOdzn;
            BtnTlo2.color = kolorOdzn;
            BtnTlo3.color = kolorOdzn;
            BtnTlo4.color = kolorOdzn;
            BtnTlo5.color = kolorZaz;

        }



    }


    public virtual IEnumerator Wejscie()
    {
       
        // The flag is set and saved through Save only the first time, so later entries do not
        // rewrite it.
        if (Org.instance.ObslMenuS.JezykPierwszyR == false)
        {
            Org.instance.ObslMenuS.JezykPierwszyR = true;
             Save.SaveBool("JezykPierwszyR", true);
        }

       
            AnchorSrodek.SetActive(true);
     

        yield return new WaitForSeconds(0.1f);

        // No yield sits between these calls, so Destroy still runs even though deactivating the
        // object stops this coroutine.
        gameObject.SetActive(false);
        Destroy(gameObject);




    }


  


    //////////////////////////////////////////////////////////////////

    public void DIR_SUCCESS()
    {



    }

}
