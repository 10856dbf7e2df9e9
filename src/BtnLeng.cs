/*
 * Start destroys the object this sits on; OnClick passes id to SkrMatka.Wyb and then to
 * Org.instance.ObslMenuS.Jezyk.
 */
using UnityEngine;
[System.Serializable]
public class BtnLeng : MonoBehaviour {
	public	LangSkr		SkrMatka			;
	public	int			id					;
	
	public	void Start(){
		Destroy(gameObject);
	}
	
	public	void Update () {	}
	public	void OnClick(){
		SkrMatka.Wyb(id);
		Org.instance.ObslMenuS.Jezyk(id);
	}
}
