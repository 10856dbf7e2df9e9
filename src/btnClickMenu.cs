using UnityEngine;
[System.Serializable]
public class btnClickMenu : MonoBehaviour {
	
	public	int			przeniesDo		;
	public	ObslMenu	obsMenu			;
	
	// Use this for initialization
	public void Start () {
		
	}
	
	// Update is called once per frame
	public void Update () {
		
	}
	
	public	void OnClick(){
		obsMenu.ZmianaStron(przeniesDo);
		getMenuButton();
	}

    public void getMenuButton() {
        AndroidJavaObject skrypt = new AndroidJavaObject("com.evberia.thief.Utils");
        skrypt.CallStatic("getMenu");
    }
}
