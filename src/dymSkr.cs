/*
 * Animates one smoke or glow sprite while start is true. Move grows it from a tenth of its
 * original size with a random spin, fades its alpha toward zero and blends its color toward
 * myColorCel, then deactivates the object when the run ends. Awake must run first, because it
 * records the original scale and color that Move starts from.
 */
using UnityEngine;
using System.Collections;
using System;

[Serializable]
public class dymSkr : MonoBehaviour
{
	
    private Transform trans;
	
    public bool start;
    public bool blokada;

    private float skala;
	
    private tk2dSprite sprite;

    //skala startowa obiektu

    private Vector3 mojaSkala;

    public Color myColor1;
    public Color myColorCel;

    public float predkosc = 1f;

    private float wielkosc;

    private float myRot;

    public float speedRot = 40f;
    private float spedo;

    public float spedAlpha = 3f;
    private float alphaPrzej;

    public bool glow;

    public bool dym;
		

    public virtual void Awake()
    {
        trans = gameObject.transform;

        sprite = gameObject.GetComponent<tk2dSprite>();

        mojaSkala = sprite.scale;

        myColor1 = sprite.color;
    }
	
    // Update is called once per frame
    public virtual void Update()
    {

    }
	
    public virtual IEnumerator Move()
    {
		
        // blokada makes the setup run once per run. With predkosc 1, skala reaches 1 after about
        // one second, which ends the loop and turns start off.
        while (start)
        {
	
            if (!blokada)
            {
                blokada = true;
		
                skala = 0;
		
                sprite.scale = mojaSkala / 10;
                sprite.color = myColor1;
	



                myRot = myRot + UnityEngine.Random.Range(0, 360);
				
                trans.locRotEulZ(myRot);
            }
	
            skala = skala + predkosc * Time.deltaTime;
		
            alphaPrzej = Mathf.Lerp(myColor1.a, 0f, skala);
		
            sprite.color = Color.Lerp(sprite.color, myColorCel, predkosc * spedAlpha * Time.deltaTime);
		
            sprite.color.ColorA(alphaPrzej);
		
	
            // Growth slows as skala rises, easing from predkosc down to 0.001.
            spedo = Mathf.Lerp(predkosc, 0.001f, skala);
	
            sprite.scale = Vector3.Slerp(sprite.scale, mojaSkala, spedo * Time.deltaTime); 


		
            trans.locRotEulZ(trans.localEulerAngles.z + speedRot * Time.deltaTime);
	
            if (skala >= 1)
            {
                start = false;
                gameObject.SetActive(false);
            }
	
            if (glow)
            {
                trans.locPosZ(-0.12f);
            }
            else if (this.dym)
            {
                trans.locPosZ(-0.01f);
            }
		
            yield return 0;

        }
    }

}
