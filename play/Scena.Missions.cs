// Missions, achievements and the tutorial popups: the missions table on the menu wheel (progress bar, rank stars and
// label, the three mission bars MisPasek1..3, a close button), the achievement popup and the parts of the tutorial popups.
using UnityEngine;

public static partial class Scena
{
	static partial void BuildMissions (Org org, GameObject gra)
	{
		org.AchivObj = Host.Object ("Achivmenty");
		ObslMenu m = menu.GetComponent<ObslMenu> ();

		// the missions table: StopienLeb, prelPasek, Gwiazdka0..3 and adObiekt are found by their names
		GameObject misje = main.transform.Find ("MisjeObj").gameObject;
		misje.AddComponent<AudioSource> ();
		MisjeTabl tab = misje.GetComponent<MisjeTabl> ();
		Comp<UILabel> ("StopienLeb", misje);
		Comp<UISlider> ("prelPasek", misje);
		for (int i = 0; i < 4; i++) Obj ("Gwiazdka" + i, misje).SetActive (false);
		Obj ("adObiekt", misje, typeof (AudioSource));
		tab.Partik = Prefab ("PartikMisje");
		for (int i = 0; i < 3; i++) {
			MisjePasek p = Comp<MisjePasek> ("MisPasek" + (i + 1), misje);
			p.Id = i;
			p.MisjeTabSkr = tab;
			p.TytulLab = Comp<UILabel> ("TytulLab", p.gameObject);
			p.gwiazdka = Obj ("gwiazdka", p.gameObject);
			(p.fistaszek = Obj ("fistaszek", p.gameObject)).SetActive (false);
			(p.KolkoWhite = Obj ("KolkoWhite", p.gameObject)).SetActive (false);
			p.partikle = tab.Partik;
			p.partCel = p.transform;
		}
		Comp<btzZ> ("btzZ", misje).Matka = Host.Object ("tabelkaBtnn");

		// the achievement popup, shown by Achiv.AchivPlay over the player
		GameObject okno = Obj ("OknoAchiv", null, typeof (AchivSkr));
		AchivSkr a = okno.GetComponent<AchivSkr> ();
		a.worldCamera = org.mojKamera;
		a.guiCamera = m.CamNGUI;
		a.Obrecz = Obj ("Obrecz", okno, typeof (ikonkaPuch));
		a.Ikonka = a.Obrecz.GetComponent<ikonkaPuch> ().ikoObj = Obj ("Ikonka", okno);
		a.Pasek1 = Obj ("PasekAchiv1", okno);
		a.Pasek2 = Obj ("PasekAchiv2", okno);
		a.TEskt = Comp<UILabel> ("TEskt", okno);
		a.ASource = Obj ("ASourceAchiv", okno, typeof (AudioSource));
		okno.SetActive (false);

		// the tutorial popups: the popup scales itself (Calosc), its hand, arrow, phone and dark background
		for (int i = 1; i <= 4; i++) {
			GameObject t = Host.Object ("tut" + i);
			Component c = t.GetComponent ("tutorial" + i);
			foreach (string f in new[] { "Calosc", "Reka", "Strzalka", "TelKont", "tlo" }) {
				System.Reflection.FieldInfo fi = c.GetType ().GetField (f);
				if (fi != null) fi.SetValue (c, f == "Calosc" ? t : Obj (f, t));
			}
		}
	}
}
