using UnityEngine;
[System.Serializable]
public class btnKoniec : MonoBehaviour {

    // Use this for initialization
    public void Start () {
		
	}
	
	// Update is called once per frame
	public void Update ()
	{
	}
}
