/*
 * On a layer 13 trigger it passes itself to Org.instance.YouSkr through Dostalem, checks mission
 * 33 and then hides itself.
 */
using UnityEngine;
[System.Serializable]
public class kulkaZabi : MonoBehaviour {

    public GameObject empty;
    public bool sprawdzaj;

    public virtual void Start(){
	}
	
    public virtual void Update(){

	}
    
	public virtual void Dostalem() {
        gameObject.SetActive (false);
	}

    public virtual void OnTriggerEnter ( Collider other  ) {
        bool zrobiony = false;

        if (other.gameObject.layer == 13) {


            if (Org.instance.YouSkr != null) {
                Org.instance.YouSkr.Dostalem(gameObject);
                // Mission 33 is checked only when it is among the drawn missions and not yet
                // achieved.
                for (int i = 0; i <= Achiv.instance.WylosowaneMis.Length - 1; i++) {
                    if (Achiv.instance.WylosowaneMis[i] == 33 && !Achiv.instance.MisjeDoOsiag[33] && !zrobiony) {
                        sprawdzaj = true;
                        Mision33();
               
                    }
                }
            }



            Dostalem();
        }
    }

    public virtual void Mision33() {
        // The mission counts only while YouSkr.Pomniejsz is set, and then the whole MisjeDoOsiag
        // array is saved.
        if (Org.instance.YouSkr.Pomniejsz) {
            Achiv.instance.MisjeDoOsiag[33] = true;
            Save.SaveBoolArray("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);
        }
    }

}
