/*
 * Four touch handlers. btn1 greys its sprite while pressed. btn3 and btn4 darken theirs and hold
 * Organizer.Fire or Organizer.Jump true only while pressed. btn2test sets ObslugaStoreCS.zakup2 on
 * click.
 */
using UnityEngine;
[System.Serializable]
public class btn1 : MonoBehaviour {
	public	UISprite	spr				;
	
	// Use this for initialization
	public void Start () {
		
	}
	public	void OnPress(bool isPressed){
		if(isPressed){
			spr.color		=					Color.gray;
		}
		else{
			spr.color		=					Color.white;
		}
	}
}

public class btn2test : MonoBehaviour {
	void Start () {
	
	}
	
	void OnClick(){
		ObslugaStoreCS.zakup2 = true;
	}
}

[System.Serializable]
public class btn3 : MonoBehaviour {
	public	UISprite	spr				;
	
	// Use this for initialization
	public void Start () {

	}
	public	void OnPress(bool isPressed){
		// Release clears Fire again, so firing lasts exactly as long as the press.
		if(isPressed){
			spr.color		=								Color.black;
			Organizer.Fire	=								true;
		}
		else{
			Organizer.Fire	=								false;
			spr.color		=								Color.white;
		}
	}
}
[System.Serializable]
public class btn4 : MonoBehaviour {
	public	UISprite	spr				;
	public	float		tParam			;
	
	// Use this for initialization
	public void Start () {

	}
	public	void OnPress(bool isPressed){
		// Jump is true only between press and release, with the sprite black meanwhile.
		if(isPressed){
			spr.color		=								Color.black;
			Organizer.Jump	=								true;
		}
		else{
			Organizer.Jump	=								false;
			spr.color		=								Color.white;
		}
	}
}
