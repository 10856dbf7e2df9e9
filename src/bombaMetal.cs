/*
 * A metal bomb that ignites after liczbKoliz collisions or on touching layer 21, and does so once,
 * guarded by odpalony. Dostalem counts mission progress, shows smoke, plays a hiss, and waits Czas
 * seconds. It then plays the boom, shakes the camera and fires the shared bombCos blast here at
 * double force. Last, it spawns a follow-up object and particles and destroys itself.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class bombaMetal : MonoBehaviour {

	public	GameObject	Dym					;
	public	float		Czas	= 3f		;
	public	int			liczbKoliz	= 5		;
	public	GameObject	BombaMet			;
	public	AudioClip	AusioSSs			;
	public	AudioClip	AudiBoom			;
	public	bombCos		skrB				;
	public	GameObject	partikleBoom		;
	public	bool		odpalony	= false	;

    public	void Start() {}

	public	void Update() {}

	public	void OnCollisionEnter(Collision other){
		if(!odpalony){
			// With the default 5, the fifth collision starts Dostalem; odpalony is set before its
			// first yield, so later hits do nothing.
			liczbKoliz--;
			if(liczbKoliz <= 0){
				StartCoroutine(Dostalem());
			}
		}
	}
	public	void OnTriggerEnter(Collider other){
		if(other.gameObject.layer == 21 && !odpalony){
			StartCoroutine(Dostalem());
		}
	}
    public void Mision17() {
        Org.instance.Mision17++;
        if (Org.instance.Mision17 >= 6) {
            Achiv.instance.MisjeDoOsiag[17] = true;
            Save.SaveBoolArray("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);
        }
    }
    /// <summary>
    /// Both missions share the Mision17 counter; policzona true means this explosion was already
    /// counted. Example: mission 17 done, counter 7, Mision28(false) raises it to 8 and marks
    /// mission 28.
    /// </summary>
    public void Mision28(bool policzona) {
        if (!policzona) Org.instance.Mision17++;
        if (Org.instance.Mision17 >= 8) {
            Achiv.instance.MisjeDoOsiag[28] = true;
            Save.SaveBoolArray("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);
        }
    }
	public	IEnumerator Dostalem(){
        bool zrobiony = false;
        bool zrobiony2 = false;
		odpalony = true;
        // zrobiony limits counting to once per explosion even if 17 appears several times in
        // WylosowaneMis.
        for (int z = 0; z <= Achiv.instance.WylosowaneMis.Length - 1; z++) {
            if (Achiv.instance.WylosowaneMis[z] == 17 && !Achiv.instance.MisjeDoOsiag[17]) {
                if (!zrobiony) {
                    Mision17();
                    zrobiony = true;
                }
            }
        }
        for (int z = 0; z <= Achiv.instance.WylosowaneMis.Length - 1; z++) {
            if (Achiv.instance.WylosowaneMis[z] == 28 && !Achiv.instance.MisjeDoOsiag[28]) {
                if (!zrobiony2) {
                    Mision28(zrobiony);
                    zrobiony2 = true;
                }
            }
        }

		Dym.SetActive(true);
		Org.Asource1.GetComponent <AudioSource>().clip = AusioSSs;
		Org.Asource1.GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(Czas);
		Org.Asource1.GetComponent <AudioSource>().clip = AudiBoom;
		Org.Asource1.GetComponent<AudioSource>().Play();
		Org.kontKam.SendMessage("Shake1");
		// The shared blast object is moved here and re-enabled with start set, so it pushes nearby
		// layer-19 bodies for about 0.1 s before turning itself off; moc 1000 lasts only for this
		// blast.
		Org.BombCosObj.SetActive(false);
		Org.BombCosObj.transform.position	=	transform.position	;
		Org.BombCosObj.SetActive(true);
		skrB 								= 	Org.BombCosObj.GetComponent(typeof(bombCos))as bombCos;
		skrB.start							=	true	;
		skrB.moc							=	1000f	;
		Instantiate(BombaMet,transform.position,transform.rotation);
		Instantiate(partikleBoom,transform.position,transform.rotation);
		Destroy(gameObject);
	}

}
