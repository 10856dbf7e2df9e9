/*
 * The coroutine runs on this component, so it stops if this button is disabled or destroyed.
 */
using UnityEngine;
[System.Serializable]
public class btnOkLeng : MonoBehaviour {
	public	LangSkr		SkrMatka			;
	public	void OnClick(){
		StartCoroutine(SkrMatka.Wejscie());
	}
}
