/*
 * Each frame sets this object's local Y rotation to 0 when the You component's mOnRight is set,
 * and to 180 otherwise.
 */
using UnityEngine;

[System.Serializable]
public class nogiKont : MonoBehaviour
{

	public You yosS;
	public Transform trans;

	public void Start(){
		trans = gameObject.transform;
	}

	public	void Update(){

		Move ();
	}

	public void Move(){
		if (yosS.mOnRight) {
			trans.LocRotY (0);
		} else {
			trans.LocRotY (180);
		}

	}
}
