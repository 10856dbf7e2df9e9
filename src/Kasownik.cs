/*
 * Handles objects entering its trigger: objects on layer 17 are deactivated, and a layer-13 object
 * that arrives while Org.instance.Wwodzie is set is taken out of the water by WylaczeW.
 */
using UnityEngine;

[System.Serializable]
public class Kasownik : MonoBehaviour {

	public You SkrYou;
	public BasenWoda basenSkr;
	public AudioClip PopSound;

	// Use this for initialization
	public virtual void  Start () {
		PopSound = (AudioClip)Resources.Load("POP", typeof(AudioClip));
	}
	
	// Update is called once per frame
	public virtual void  Update () {
	
	}

	public virtual void OnTriggerEnter(Collider other) {
		if(other.gameObject.layer == 17)
		{
			other.gameObject.SetActive(false);
		}
		else if(other.gameObject.layer == 13 && Org.instance.Wwodzie)
		{
			WylaczeW(other.gameObject);
		}
	}
	/// <summary>
	/// Clears the swim state on the You component and re-enables it, ends the pool, unloads its
	/// three swim clips and plays the pop sound at pitch 1.
	/// </summary>
	public virtual void  WylaczeW(GameObject Obj) {
		Org.instance.Wwodzie = false;
		SkrYou = (You) Obj.GetComponent(typeof(You));
		SkrYou.WylPlywaka();
		Obj.GetComponent<Rigidbody>().useGravity=false;
		SkrYou.JestemWWodzie = false;
		SkrYou.enabled = true;
		
		basenSkr.KoniecB();
		
		Resources.UnloadAsset(SkrYou.AudioPlywak[0]);
		Resources.UnloadAsset(SkrYou.AudioPlywak[1]);
		Resources.UnloadAsset(SkrYou.AudioPlywak[2]);
		
		Org.Asource4.GetComponent<AudioSource>().clip = PopSound;
		Org.Asource4.GetComponent<AudioSource>().pitch = 1;
		Org.wKasynie = false;
		Org.Asource4.GetComponent<AudioSource>().Play();
	}
}
