/*
 * A sensor named "cL" sets lewo and clears prawo, and "cP" does the reverse; any layer except 14
 * triggers it.
 */
using UnityEngine;

[System.Serializable]
public class czujka : MonoBehaviour {
	public babcia skrypt;
	public virtual void Start(){
	}

	public virtual void Update(){
	}

	public virtual void OnTriggerEnter(Collider other){
		if(other.gameObject.layer != 14 && this.name == "cL"){
			skrypt.lewo = true;
			skrypt.prawo = false;
		}else if(other.gameObject.layer != 14 && this.name == "cP"){
			skrypt.lewo = false;
			skrypt.prawo = true;
		}
	}
}
