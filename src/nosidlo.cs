/*
 * Lets the PlayerMoj character pick up and throw obiekt. The carried object loses its physics and
 * rides as a child of this holder, then gets a fresh Rigidbody and an impulse toward cel on
 * release.
 */
using UnityEngine;

[System.Serializable]
public class nosidlo : MonoBehaviour
{

	public PlayerMoj SkrLudek;
	public Transform trans;
	public GameObject obiekt;
	public bool mamto;
	public float rigHolderMasa;
	public Transform cel;

	public void Start(){

	}

	public void Update(){
		Move ();
		Obsluga();
	}

	public void Obsluga(){

		// mamto remembers the last state, so grab and release each run once per change of nosze.
		if (SkrLudek.nosze && !mamto) {
			mamto = true;
			Chwytam();
		}
		if (!SkrLudek.nosze && mamto) {
			mamto = false;
			Puszczam();
		}
	}

	public void Chwytam(){
		if (obiekt != null) {
			((impactForce)obiekt.GetComponent (typeof(impactForce))).enabled = false;
			// The mass is saved because the Rigidbody is destroyed while the object is carried.
			rigHolderMasa = obiekt.GetComponent<Rigidbody> ().mass;
			Destroy (obiekt.GetComponent<Rigidbody>());
			obiekt.transform.position = trans.position;
			obiekt.transform.parent = gameObject.transform;
			obiekt.GetComponent<Collider>().enabled = false;
		}
	}

	public void Puszczam(){
		if(obiekt != null){
			obiekt.GetComponent<Collider>().enabled = true;
			obiekt.transform.parent = null;
			obiekt.AddComponent(typeof(Rigidbody));
			// Motion stays in the XY plane, with rotation allowed only around Z.
			obiekt.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionZ|RigidbodyConstraints.FreezeRotationX|RigidbodyConstraints.FreezeRotationY;
			obiekt.GetComponent<Rigidbody>().mass = rigHolderMasa;
			((impactForce)obiekt.GetComponent (typeof(impactForce))).enabled = true;
			Vector3 wektor = cel.position - trans.position;
			wektor = wektor.normalized;
			// The impulse is 15 × moc along the unit direction to cel; for example, moc 2 gives
			// 30.
			obiekt.GetComponent<Rigidbody>().AddForce(wektor*15f*SkrLudek.moc, ForceMode.Impulse);


		}
	}

	public void Move(){

	}
}
