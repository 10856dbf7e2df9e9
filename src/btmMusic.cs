/*
 * Music toggle: Start matches the Belka indicator to Org.Music; each click flips Org.Music,
 * updates Belka, saves it under "MusicM" and calls Org.SoundObsl.
 */
using UnityEngine;
[System.Serializable]
public class btmMusic : MonoBehaviour {
	public	GameObject	Belka	;
	
	public	void Start(){
		if(Org.Music == false){
			Belka.SetActive(false);
		}
		else{
			Belka.SetActive(true);
		}
	}
	public	void OnClick(){
		if(Org.Music == false){
			Org.Music 		=	true;
			Belka.SetActive(true);
			Save.SaveBool	("MusicM", Org.Music);
			Org.SoundObsl	();
		}
		else{
			Org.Music 		=	false;
			Belka.SetActive(false);
			Org.SoundObsl	();
			Save.SaveBool("MusicM", Org.Music);
		}
	}
}
