/*
 * A bonus popup. D plays an alarm whose pitch rises with Org.EcxNal, shows that value in two
 * labels, adds 20 to Org.destrScore and spawns particles at height wysokosc. For 2 seconds,
 * LateUpdate keeps the popup over the point (0.2, wysokosc). Language 0 shows four objects and
 * plays the animation; any other language scales in LengObj instead. The popup then hides itself.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class bonusP : MonoBehaviour {

	public	Vector3			TargetS					;//cel
	public	Camera			worldCamera				;
	public	Camera			guiCamera				;
	public	Transform		trans					;//transform
	public	bool			obliczaj				;	
	public	GameObject		sourceA					;
	public	AudioClip		AlarmSource				;
	public	UILabel			numerL					;
	public	GameObject		partikle				;
	public	UILabel			numerLLeng				;
	public	GameObject		LengObj					;
	public	GameObject		obj1					;
	public	GameObject		obj2					;
	public	GameObject		obj3					;
	public	GameObject		obj4					;

	public	void Awake(){
		trans	=	transform;		
	}

	public	void Update(){

	}
	public	void LateUpdate(){
		// The world point becomes viewport coordinates through the world camera, then a world
		// point through the GUI camera, so the popup sits over the target on screen; only x and y
		// are written, so its z is kept.
		if(obliczaj){
			Vector3 punkt = worldCamera.WorldToViewportPoint(TargetS);
			punkt     = guiCamera.ViewportToWorldPoint(punkt);
			trans.PosY(punkt.y );
			trans.PosX(punkt.x );
		}
	}
    public IEnumerator D(float wysokosc) {
        bool zrobione = false;
        for (int z = 0; z <= Achiv.instance.WylosowaneMis.Length - 1; z++) {
            if (Achiv.instance.WylosowaneMis[z] == 2 && !Achiv.instance.MisjeDoOsiag[2]) {
                if (!zrobione) {
                    Mision2();
                    zrobione = true;
                }
            }
        }
		sourceA.GetComponent<AudioSource>().clip 		= AlarmSource;
		// Example: with EcxNal 5 the pitch is 1 + 5 / 2.5 = 3.
		sourceA.GetComponent<AudioSource>().pitch 		= 1f+Org.EcxNal/2.5f;
		numerL.text										= Org.EcxNal.ToString();
		numerLLeng.text									= Org.EcxNal.ToString();
		sourceA.GetComponent<AudioSource>().Play();
		Org.destrScore	+=	20f;
		Instantiate(partikle,new Vector3(0f,wysokosc,0f),trans.rotation);
		// x is fixed at 0.2 while y follows the height passed in; z keeps its earlier value.
		TargetS.x	=	0.2f;
		TargetS.y	=	wysokosc;
		obliczaj										=	true;
		LengObj.SetActive								(false);
		if(Org.instance.ObslMenuS.WybranyJezyk == 0){
			obj1.SetActive									(true);
			obj2.SetActive									(true);
			obj3.SetActive									(true);
			obj4.SetActive									(true);
			GetComponent<Animation>().Play					();
			LengObj.SetActive								(false);
		}
		else if(Org.instance.ObslMenuS.WybranyJezyk != 0){
			obj1.SetActive									(false);
			obj2.SetActive									(false);
			obj3.SetActive									(false);
			obj4.SetActive									(false);
			LengObj.SetActive								(true);
			LengObj.transform.localScale					=	new Vector3(0.1f,0.1f,0.1f);
			iTween.ScaleTo(LengObj,new Hashtable() { 
				{ "y", 0.8f }, { "x", 0.8f }, { "z", 0.8f }, { "time", 1.5f }, {"islocal",true},
				{ "easetype", "easeOutElastic" }, { "ignoretimescale", true } 
			});
		}
		yield return new WaitForSeconds(2f);
		// LateUpdate tracks the target for these 2 seconds only, then the popup is hidden.
		obliczaj										=	false;
		gameObject.SetActive							(false);
	}
    public void Mision2() {
        Org.instance.Mision2++;
        // The test is greater than 5, so the sixth counted bonus marks mission 2 done and saves
        // the flags; D stops calling this once the flag is set.
        if (Org.instance.Mision2 > 5) {
            Achiv.instance.MisjeDoOsiag[2] = true;
            Save.SaveBoolArray("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);
        }
    }
}
