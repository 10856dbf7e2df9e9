/*
 * A breakable set of pieces. Awake stores each piece's starting local pose. Once start is set,
 * Move shows the first effect, waits, plays the boom clip, shows the second effect, sends Rozbity
 * with cel.position to skr and blows the pieces apart. Reset puts the pieces back and hides both
 * effects.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class bombBank : MonoBehaviour {
	public	bool		start		;
	public	GameObject[]Obj			;
	public	GameObject[]objPart		;
	public	Transform	cel			;
	public	GameObject skr			;
	public	GameObject kam			;
	public	GameObject CamHGlob		;
	public	AudioClip	Abomm		;
	public	GameObject	ASurce2		;
	public	Vector3[]	pozPocz		;
	public	Vector3[]	pozPoczR	;

	public	void Awake(){
		// Both arrays take their size and indices from Obj, so Reset restores each piece to the
		// pose it had at Awake.
		pozPocz = new Vector3[Obj.Length];
		pozPoczR = new Vector3[Obj.Length];
		for (int i = 0; i <= Obj.Length - 1; i++) {
			pozPocz[i]	=	Obj[i].transform.localPosition;
			pozPoczR[i] = 	Obj[i].transform.localEulerAngles;
		}
	}
	
	public	void Start(){
		
	}
	
	public	void Update(){
		// A coroutine starts every frame but ends at once unless start is true; start is cleared
		// before the first yield, so each trigger fires only one run.
		StartCoroutine(Move());
	}
	public	void Reset(){
		for (int i = 0; i <= Obj.Length - 1; i++) {
			Obj[i].transform.localPosition	= 	pozPocz[i];
			Obj[i].transform.localEulerAngles=	pozPoczR[i];
			Obj[i].GetComponent<Rigidbody>().isKinematic = true;
		}
		// objPart must hold at least two entries, the same two that Move turns on.
		objPart[0].SetActive(false);
		objPart[1].SetActive(false);
	}
    public IEnumerator Move() {
        if (start) {
            start = false;
            objPart[0].SetActive(true);
            yield return new WaitForSeconds(0.3f);
            ASurce2.GetComponent<AudioSource>().clip = Abomm;
            ASurce2.GetComponent<AudioSource>().pitch = 1f;
            ASurce2.GetComponent<AudioSource>().Play();
            objPart[1].SetActive(true);
            skr.SendMessage("Rozbity", cel.position);
            for (int i = 0; i <= Obj.Length - 1; i++) {
                Obj[i].GetComponent<Rigidbody>().isKinematic = false;
                // Force 500 from this object's position, radius 6, upward modifier 1.
                Obj[i].GetComponent<Rigidbody>().AddExplosionForce(500f, transform.position, 6f, 1f);
            }
        }
	}
}
