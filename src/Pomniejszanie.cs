using UnityEngine;

[System.Serializable]
public class Pomniejszanie : MonoBehaviour {
	
	// Use this for initialization
	public virtual void Start (){
		
	}
	
	// Update is called once per frame
	public virtual void Update (){
		
	}
	
	public virtual void OnTriggerEnter(Collider other) {
		if(other.gameObject.layer == 13){
			other.gameObject.SendMessage("PomniejszIn");
			Destroy(gameObject);
		}
	}
}
