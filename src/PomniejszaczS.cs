/*
 * A pickup that drifts along negative local x, is held on z through PosZ and destroys itself after
 * more than 3 seconds of accumulated time. When a layer 13 object touches it and
 * Org.instance.YouSkr exists, it may complete mission 32 and then calls PomniejszIn. It destroys
 * itself on that contact whether or not YouSkr exists.
 */
using UnityEngine;

[System.Serializable]
public class PomniejszaczS : MonoBehaviour {
	public float speed = 1;

	public Transform trans;
	
	public float zycie;
	
	// Use this for initialization
	public virtual void Start (){
		trans = transform;
	}
	
	// Update is called once per frame
	public virtual void Update (){
	
		trans.Translate(-speed*Time.deltaTime,0,0);
		trans.PosZ(-0.08f);
		
		zycie = zycie + 1*Time.deltaTime;
		if(zycie > 3){
			Destroy(gameObject);
		}
	}
	
	public virtual void OnTriggerEnter(Collider other) {
		if(other.gameObject.layer == 13 && gameObject.activeSelf){
			if (Org.instance.YouSkr != null) {
				// Mision32 runs before PomniejszIn, so it sees the Pomniejsz state from before
				// this pickup is applied.
				if(!Achiv.instance.MisjeDoOsiag[32]){
				Mision32();
			}
				
				Org.instance.YouSkr.PomniejszIn();
			}
			
			Destroy(gameObject);
			}
		}

	public virtual void OnBecameInvisible() {
	}
	
	/// <summary>
	/// The mission is completed and saved only when id 32 is among the drawn missions, it is not
	/// yet done, and YouSkr.Pomniejsz is already true.
	/// </summary>
	public virtual void Mision32(){
		
		bool OsiagaslemM=false;
		int i;
		for (i = 0; i <= Achiv.instance.WylosowaneMis.Length-1; i++) {
			if (Achiv.instance.WylosowaneMis [i] == 32 && !Achiv.instance.MisjeDoOsiag [32] && !OsiagaslemM) {
				OsiagaslemM = true;
				
			}
		}
		if(OsiagaslemM &&Org.instance.YouSkr.Pomniejsz){
			Achiv.instance.MisjeDoOsiag[32] = true;
			Save.SaveBoolArray ("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);
		}
	}
}
