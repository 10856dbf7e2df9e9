/*
 * Sound toggle: Start matches the Belka indicator to Org.Sound; each click flips Org.Sound,
 * updates Belka, saves it under "SoundS" and calls Org.SoundObsl.
 */
using UnityEngine;
[System.Serializable]
public class btnDzwiek : MonoBehaviour {
	public	GameObject	Belka	;
	
	public	void Start(){
		if(Org.Sound == false){
			Belka.SetActive(false);
		}
		else{
			Belka.SetActive(true);
		}
	}
	public	void OnClick(){
		if(Org.Sound == false){
			Org.Sound 		=	true;
			Org.SoundObsl	();
			Save.SaveBool("SoundS", Org.Sound);
			Belka.SetActive(true);
		}
		else{
			Org.Sound 		=	false;
			Belka.SetActive(false);
			Org.SoundObsl	();
			Save.SaveBool("SoundS", Org.Sound);
		}
	}
}
