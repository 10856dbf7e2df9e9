/*
 * Clicking sends KWyjscie to OrgObj by message and hides MisionObj.
 */
using UnityEngine;
[System.Serializable]
public class btnKoniecG : MonoBehaviour {

    public Org OrgS=null;

    public GameObject OrgObj=null;
    public GameObject MisionObj=null;
	// Use this for initialization
	public void Start () {
	}
	
	public	void OnClick(){
		OrgObj.SendMessage("KWyjscie");
		MisionObj.SetActive(false);
	}
}
