/*
 * Drives the mission progress panel: a slider for the current rank, up to four star objects and a
 * localized rank label. The rank comes from Achiv.LvlMision, and each rank spans nine completed
 * missions. Naliczaj counts one more mission and tweens the slider with a sound. When the tween
 * reaches a full bar, KoniecDodaw raises the rank through DodajGwiazdke, which plays a star pop
 * animation. Odswiez rebuilds the slider and stars from the saved mission count.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MisjeTabl : MonoBehaviour
{

	public GameObject[] Gwiazdka;

	public UISlider prelPasek;

	public GameObject Partik;

	public int iloscMisji = 36;

	public int IloscGw = 4;

	public Achiv AchivS;

	public int tempMis;

	public float temWykon;

	public float prelTemp1,prelTemp2;
	public float PrelKoniec;

	public GameObject adObiekt;

	public AudioClip BonusSound,progresSound;

	public int iddd;

	public float LiczbaDoPrz;


	public UILabel StopienLeb;

	public string[] stopien;

	void Awake(){

		AchivS = GameObject.Find("Achivmenty").GetComponent<Achiv>();

		// Five labels, indexed by rank 0 to 4; Jezyk overwrites them in place.
		stopien = new string[5];

		stopien[0] = "PUNCHING BAG";
		stopien[1] = "BEGINNER'S LUCK";
		stopien[2] = "RISING STAR";
		stopien[3] = "NINJA";
		stopien[4] = "BOSS";

		Odswiez();
		// Gwiazdki picks the label from the mission count divided by nine, so this line resets it
		// to match the stored rank.
		StopienLeb.text = stopien[AchivS.LvlMision];


	}

	void OnEnable(){

		// Awake runs before OnEnable, so the label array already exists when the language is
		// applied.
		Jezyk(Org.instance.ObslMenuS.WybranyJezyk);

	}


	/// <summary>
	/// Languages 0 to 4 each replace all five labels; any other id keeps the current strings but
	/// still refreshes the label.
	/// </summary>
	public void Jezyk(int id){

		if(id == 0){
			stopien[0] = "PUNCHING BAG";
			stopien[1] = "BEGINNER'S LUCK";
			stopien[2] = "RISING STAR";
			stopien[3] = "NINJA";
			stopien[4] = "BOSS";
		}
		else if(id == 1){
			stopien[0] = "Boxsack";
			stopien[1] = "Anfängerglück";
			stopien[2] = "Aufstrebender Stern";
			stopien[3] = "NINJA";
			stopien[4] = "BOSS";
		}
		else if(id == 2){
			stopien[0] = "Мальчик для битья";
			stopien[1] = "Везение новичка";
			stopien[2] = "Восходящая звезда";
			stopien[3] = "Ниндзя";
			stopien[4] = "Босс";
		}
		else if(id == 3){
			stopien[0] = "出气袋";
			stopien[1] = "新手的运气";
			stopien[2] = "新星";
			stopien[3] = "快者";
			stopien[4] = "首领";
		}
		else if(id == 4){
			stopien[0] = "WOREK TRENINGOOWY";
			stopien[1] = "FUKSIARZ";
			stopien[2] = "WSCHODZĄCA GWIAZDA";
			stopien[3] = "NINJA";
			stopien[4] = "BOSS";
		}

		StopienLeb.text = stopien[AchivS.LvlMision];

	}


	/// <summary>
	/// Counts one mission and sets the slider at once with no animation. Progress within a rank is
	/// (missions − 9 × rank) / 9; for example, rank 1 with 13 missions gives 4/9 ≈ 0.44.
	/// </summary>
	public void PrelOdswiez(){
		float Krok =0;
		temWykon+=1;
		if(AchivS.LvlMision == 0){
			Krok = temWykon/9;
		}
		else if (AchivS.LvlMision == 1){
			Krok = (temWykon-9)/9;
		}
		else if (AchivS.LvlMision == 2){
			Krok = (temWykon-18)/9;
		}
		else if (AchivS.LvlMision == 3){
			Krok = (temWykon-27)/9;
		}
		else if (AchivS.LvlMision == 4){
			Krok = (temWykon-36)/9;
		}

		prelPasek.sliderValue = Krok;
	}

	/// <summary>
	/// Uses the same per-rank formula as PrelOdswiez but animates toward the new value. For
	/// example, 17 missions at rank 1 becomes 18, giving a target of 1.0, which triggers a rank-up
	/// when the tween completes.
	/// </summary>
	public void Naliczaj(){

		float Krok =0;
		prelTemp1 = prelPasek.sliderValue;
		temWykon+=1;
		if(AchivS.LvlMision == 0){
			Krok = temWykon/9;
		}
		else if (AchivS.LvlMision == 1){
			Krok = (temWykon-9)/9;
		}
		else if (AchivS.LvlMision == 2){
			Krok = (temWykon-18)/9;
		}
		else if (AchivS.LvlMision == 3){
			Krok = (temWykon-27)/9;
		}
		else if (AchivS.LvlMision == 4){
			Krok = (temWykon-36)/9;
		}

		prelTemp2 = Krok;
		prelTemp1 = prelPasek.sliderValue;
		PrelAnim(prelTemp1,prelTemp2);
	}

	/// <summary>
	/// The tween always starts from the slider's current value. iTween calls valueF by name on each
	/// step and KoniecDodaw once it finishes.
	/// </summary>
	public void PrelAnim(float prel1,float prel2){
		iTween.ValueTo(gameObject, iTween.Hash("from",prelPasek.sliderValue,
		                                       "to",prel2,
		                                       "time", 0.2f,
		                                       "onupdate", "valueF",
		                                       "oncomplete","KoniecDodaw"));

		adObiekt.GetComponent<AudioSource>().clip = progresSound;
		// The progress sound rises with the fill: a half-full bar plays at pitch 1.25.
		adObiekt.GetComponent<AudioSource>().pitch = 1+0.5f*prelPasek.sliderValue;
		adObiekt.GetComponent<AudioSource>().Play();
	}

	void valueF(float i){
		prelPasek.sliderValue = i;
	}

	/// <summary>
	/// Persists the Achiv mission count rather than temWykon. A bar that reached 1 grants the next
	/// rank and starts empty again.
	/// </summary>
	void KoniecDodaw(){

		Save.SaveFloat("MisWyk", AchivS.MisWyk);
		if(prelPasek.sliderValue >= 1f){
			DodajGwiazdke();
			prelPasek.sliderValue = 0f;
		}
	}

	void Update(){
	}

	/// <summary>
	/// Rebuilds everything from Achiv, using the same formula as PrelOdswiez, and copies the rank
	/// and mission count into the local working fields.
	/// </summary>
	public void Odswiez(){

		float Krok =0;
		if(AchivS.LvlMision == 0){
			Krok = AchivS.MisWyk/9;
		}
		else if (AchivS.LvlMision == 1){
			Krok = (AchivS.MisWyk-9)/9;
		}
		else if (AchivS.LvlMision == 2){
			Krok = (AchivS.MisWyk-18)/9;
		}
		else if (AchivS.LvlMision == 3){
			Krok = (AchivS.MisWyk-27)/9;
		}
		else if (AchivS.LvlMision == 4){
			Krok = (AchivS.MisWyk-36)/9;
		}



		prelPasek.sliderValue = Krok;
		tempMis = AchivS.LvlMision;
		temWykon = AchivS.MisWyk;
		Gwiazdki((int)temWykon);

	}

	/// <summary>
	/// The mission count is turned into a star count by integer division: 20 missions gives 2,
	/// lighting stars 0 and 1 and choosing label 2.
	/// </summary>
	void Gwiazdki(int id){

		id/=9;

		if (id==0) {
			Gwiazdka [0].SetActive (false);
			Gwiazdka [1].SetActive (false);
			Gwiazdka [2].SetActive (false);
			Gwiazdka [3].SetActive (false);
			StopienLeb.text = stopien[id];
		} else if (id ==1 ) {
			Gwiazdka [0].SetActive (true);
			Gwiazdka [1].SetActive (false);
			Gwiazdka [2].SetActive (false);
			Gwiazdka [3].SetActive (false);
			StopienLeb.text = stopien[id];
		}else if (id ==2 ) {
			Gwiazdka [0].SetActive (true);
			Gwiazdka [1].SetActive (true);
			Gwiazdka [2].SetActive (false);
			Gwiazdka [3].SetActive (false);
			StopienLeb.text = stopien[id];
		}else if (id ==3 ) {
			Gwiazdka [0].SetActive (true);
			Gwiazdka [1].SetActive (true);
			Gwiazdka [2].SetActive (true);
			Gwiazdka [3].SetActive (false);
			StopienLeb.text = stopien[id];
		}else if (id >=4) {
			Gwiazdka [0].SetActive (true);
			Gwiazdka [1].SetActive (true);
			Gwiazdka [2].SetActive (true);
			Gwiazdka [3].SetActive (true);
			StopienLeb.text = stopien[id];
		} 
	}

	/// <summary>
	/// Rank is capped at 4, so a full bar at rank 4 does nothing. The bonus pitch climbs with rank,
	/// for example 1.3 at rank 3.
	/// </summary>
	public void DodajGwiazdke(){

		if (AchivS.LvlMision <= 3) {
			AchivS.LvlMision++;
			tempMis = AchivS.LvlMision;
			StartCoroutine (SpamGwiazdka (AchivS.LvlMision));
			Save.SaveInt ("AchivS", AchivS.LvlMision);

			GetComponent<AudioSource>().clip = BonusSound;
			GetComponent<AudioSource>().pitch = 1+0.1f*AchivS.LvlMision;
			GetComponent<AudioSource>().Play();

			StopienLeb.text = stopien[AchivS.LvlMision];
		}
	}

	IEnumerator SpamGwiazdka(int id){

		// Rank n lights star n−1, since stars are indexed from zero.
		id-=1;
		iddd = id;
		Gwiazdka [id].SetActive (true);
		Instantiate (Partik, Gwiazdka[id].transform.position, Gwiazdka[id].transform.rotation);

		// Pops the new star up to 1.2 while the whole panel shrinks to 0.8, then settles both to
		// their resting scales.
		iTween.ScaleTo (Gwiazdka [id], iTween.Hash ("y", 1.2f,
			"x",1.2f,
			"z",1,
			"time", 0.2f,
			"islocal",true,
			"easetype", "easeInOutCubic",
			"ignoretimescale",true
		));

		iTween.ScaleTo (gameObject, iTween.Hash ("y", 0.8f,
			"x",0.8f,
			"z",1,
			"time", 0.3f,
			"islocal",true,
			"easetype", "easeInOutCubic",
			"ignoretimescale",true
		));
		yield return new WaitForSeconds (0.3f);

		iTween.ScaleTo (Gwiazdka [id], iTween.Hash ("y", 0.9488193f,
			"x",0.9488193f,
			"z",1,
			"time", 0.4f,
			"islocal",true,
			"easetype", "easeInOutCubic",
			"ignoretimescale",true
		));

		iTween.ScaleTo (gameObject, iTween.Hash ("y", 0.7307608f,
			"x",0.7307608f,
			"z",1,
			"time", 0.3f,
			"islocal",true,
			"easetype", "easeInOutCubic",
			"ignoretimescale",true
		));

	}

	void End(){
	}

}
