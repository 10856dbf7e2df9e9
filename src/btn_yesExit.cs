using UnityEngine;
[System.Serializable]
public class btn_yesExit : MonoBehaviour {
	
	// Use this for initialization
	public void Start () {
		
	}
	
	// Update is called once per frame
	public void Update () {
		
	}
	
	public	void OnClick (){
		Application.Quit();
	}
}
