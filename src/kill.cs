using UnityEngine;
using System.Collections;

[System.Serializable]
public class kill : MonoBehaviour {

	public float time=2f;

	// Use this for initialization
	public virtual IEnumerator Start () {
		yield return new WaitForSeconds(time);
		Destroy(gameObject);
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
}
