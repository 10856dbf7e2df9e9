/*
 * Shows one of two rocket looks at start, hiding the Fioletowa parts when Rakieta2 is false and
 * the Zielona parts when it is true.
 */
using UnityEngine;

[System.Serializable]
public class MyRakiet : MonoBehaviour
{

	public bool Rakieta2;
	public GameObject[] Zielona;
	public GameObject[] Fioletowa;

	void Start(){
		if (!Rakieta2) {
			for (int x=0; x <= Fioletowa.Length-1; x++) {
				Fioletowa [x].SetActive (false);
			}
		} else {
			for(int m=0;m<=Zielona.Length-1;m++)
			{
				Zielona[m].SetActive (false);
			}
		}
	}

	void Update(){
	}

}
