using UnityEngine;
[System.Serializable]
public class btn_exitTotal : MonoBehaviour {
	public	GameObject	panExit;
	
	// Use this for initialization
	public void Start () {
		
	}
	
	// Update is called once per frame
	public void Update () {
		
	}
	
	public	void OnClick(){
		panExit.SendMessage("WysOut");
	}
}
