using UnityEngine;
[System.Serializable]
public class btnLead : MonoBehaviour {
    public End EndS=null;
	// Use this for initialization
	public void Start () {
		Destroy(gameObject);
	}
	
	public void OnClick () {
	}
}
