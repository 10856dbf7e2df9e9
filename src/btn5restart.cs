using UnityEngine;
[System.Serializable]
public class btn5restart : MonoBehaviour {
	
	// Use this for initialization
	public void Start () {
		
	}
	
	// Update is called once per frame
	public void Update () {
		
	}
	
	public	void OnClick(){
        Application.LoadLevel("scena002");
	}
}
