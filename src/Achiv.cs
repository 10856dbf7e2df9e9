// Missions and achievements, on the object "Achivmenty". Three missions are drawn at a time
// (WylosowaneMis); the gameplay scripts mark a drawn mission done in MisjeDoOsiag and save it,
// and at the end screen each done mission is replaced by a new one (WymienMisjeNaNowa). Every
// nine done missions give a mission level (LvlMision, raised by MisjeTabl). Slot value 36 means
// "no mission". Achievements (AchivMent) are shown by the popup through AchivPlay.
using UnityEngine;

[System.Serializable]
public class Achiv : MonoBehaviour
{
	const int IloscMisji = 36;
	const int IloscAchiv = 14;

	public static Achiv instance;

	public bool[] MisjeDoOsiag;
	public int[] WylosowaneMis;
	public int LvlMision;
	public float MisWyk;
	public bool[] AchivMent;
	public bool wykonuje;
	public string[] MisjeTytuly;

	public AchivSkr OknoAchiv;

	string[] AchivTytuly;

	// Mission 27 has no check anywhere in the game, so it is never drawn.
	static readonly int[] bezSprawdzenia = { 27 };

	static readonly string[] MisjeEng = {
		"Play 3 games",
		"Reach floor 20",
		"Get 6 combos",
		"Knock out 5 policemen",
		"Reach floor 100",
		"Pass 900 floors in total",
		"Start with a rocket blast",
		"Reach floor 200 in Cat ears",
		"Smash 10 TVs in one game",
		"Have 2000 coins",
		"Hit 3 rockets",
		"Crack 10 safes",
		"Reach floor 250 with the Rainbow Trail",
		"Catch 10 bathtubs while boosting",
		"Ride the rocket 3 times",
		"Rob 2 casinos in one game",
		"Dive into the pool 8 times",
		"Blow up 6 metal bombs",
		"Reach floor 400 as a Pirate",
		"Reach floor 200 without catching a bathtub",
		"Reach floor 8 without a coin",
		"Reach floor 350 with the Donut Trail",
		"Reach floor 100 without smashing a TV",
		"Pass 18 floors with the Green Elixir",
		"Knock down 3 grannies",
		"Drink the Green Elixir 4 times",
		"Have 10000 coins in the Stylish hat",
		"",
		"Blow up 8 metal bombs",
		"Have 5000 coins as a Crocodile",
		"Knock out 10 policemen from the UFO",
		"Knock out 20 grannies as a Horse",
		"Take a shrinker while small",
		"Hit a killer ball while small",
		"End a game between floors 100 and 200",
		"Smash 10 wardrobes in the Stylish hat",
		""
	};

	static readonly string[] MisjePl = {
		"Zagraj 3 gry",
		"Dotrzyj do 20. piętra",
		"Zrób 6 serii",
		"Znokautuj 5 policjantów",
		"Dotrzyj do 100. piętra",
		"Pokonaj łącznie 900 pięter",
		"Zacznij z rakietowym startem",
		"Dotrzyj do 200. piętra w kocich uszach",
		"Rozbij 10 telewizorów w jednej grze",
		"Zbierz 2000 monet",
		"Traf 3 rakiety",
		"Rozbij 10 sejfów",
		"Dotrzyj do 250. piętra z tęczą",
		"Złap 10 wanien z dopalaczem",
		"Leć rakietą 3 razy",
		"Obrabuj 2 kasyna w jednej grze",
		"Wskocz do basenu 8 razy",
		"Wysadź 6 metalowych bomb",
		"Dotrzyj do 400. piętra jako pirat",
		"Dotrzyj do 200. piętra bez łapania wanny",
		"Dotrzyj do 8. piętra bez monety",
		"Dotrzyj do 350. piętra z pączkami",
		"Dotrzyj do 100. piętra bez rozbicia telewizora",
		"Pokonaj 18 pięter z zielonym eliksirem",
		"Powal 3 babcie",
		"Wypij zielony eliksir 4 razy",
		"Miej 10000 monet w stylowym kapeluszu",
		"",
		"Wysadź 8 metalowych bomb",
		"Miej 5000 monet jako krokodyl",
		"Znokautuj 10 policjantów z UFO",
		"Znokautuj 20 babć jako koń",
		"Weź pomniejszacz będąc małym",
		"Wpadnij na zabójczą kulę będąc małym",
		"Zakończ grę między 100. a 200. piętrem",
		"Rozbij 10 szaf w stylowym kapeluszu",
		""
	};

	static readonly string[] AchivEng = {
		"3 policemen in a row", "5 policemen in a row", "3 combos", "Casino cleared", "Fast casino",
		"Long casino", "Floor 50 in a minute", "Floor 500", "5 casinos robbed", "10 casinos robbed",
		"15 casinos robbed", "Green rage", "10 TVs smashed", "Ice cube rocket"
	};

	static readonly string[] AchivPl = {
		"3 policjantów z rzędu", "5 policjantów z rzędu", "3 serie", "Kasyno wyczyszczone", "Szybkie kasyno",
		"Długie kasyno", "50. piętro w minutę", "500. piętro", "5 obrabowanych kasyn", "10 obrabowanych kasyn",
		"15 obrabowanych kasyn", "Zielony szał", "10 rozbitych telewizorów", "Rakieta w kostce lodu"
	};

	public virtual void Awake()
	{
		instance = this;
		MisjeDoOsiag = Dopasuj(Load.LoadBoolArray("MisjeDoOsiag"), IloscMisji + 1);
		MisjeDoOsiag[IloscMisji] = false;
		AchivMent = Dopasuj(Load.LoadBoolArray("AchivMent"), IloscAchiv);
		LvlMision = Load.LoadInt("AchivS");
		MisWyk = Load.LoadFloat("MisWyk");
		WylosowaneMis = Load.LoadIntArray("WylosowaneMis");
		if (WylosowaneMis == null || WylosowaneMis.Length != 3)
		{
			WylosowaneMis = new int[] { IloscMisji, IloscMisji, IloscMisji };
			for (int i = 0; i < WylosowaneMis.Length; i++)
				WylosowaneMis[i] = Losuj(i);
			Save.SaveIntArray("WylosowaneMis", WylosowaneMis);
		}
		Jezyk(Load.LoadInt("WybranyJezyk"));
	}

	public virtual void Update()
	{
		// The popup hides itself when its animation ends; then the next achievement may show.
		if (wykonuje && (OknoAchiv == null || !OknoAchiv.gameObject.activeSelf))
			wykonuje = false;
	}

	// A saved array keeps its values; a missing or shorter one is filled up with false.
	static bool[] Dopasuj(bool[] zapis, int dlugosc)
	{
		bool[] tab = new bool[dlugosc];
		if (zapis != null)
			for (int i = 0; i < dlugosc && i < zapis.Length; i++)
				tab[i] = zapis[i];
		return tab;
	}

	// A random mission that is not done, has a check, and is in no other slot; 36 when none is left.
	int Losuj(int slot)
	{
		int[] wolne = new int[IloscMisji];
		int ile = 0;
		for (int m = 0; m < IloscMisji; m++)
		{
			if (MisjeDoOsiag[m] || System.Array.IndexOf(bezSprawdzenia, m) >= 0)
				continue;
			bool zajeta = false;
			for (int s = 0; s < WylosowaneMis.Length; s++)
				if (s != slot && WylosowaneMis[s] == m)
					zajeta = true;
			if (!zajeta)
				wolne[ile++] = m;
		}
		return ile == 0 ? IloscMisji : wolne[Random.Range(0, ile)];
	}

	// Called by MisjePasek for a done mission: counts it and draws the slot's next mission.
	public virtual void WymienMisjeNaNowa(int stara, int slot)
	{
		if (stara >= 0 && stara < IloscMisji && MisjeDoOsiag[stara])
		{
			MisWyk += 1f;
			Save.SaveFloat("MisWyk", MisWyk);
		}
		WylosowaneMis[slot] = Losuj(slot);
		Save.SaveIntArray("WylosowaneMis", WylosowaneMis);
	}

	// Mission and achievement titles: English, Polish (4); the other languages show English.
	public virtual void Jezyk(int id)
	{
		MisjeTytuly = (string[])(id == 4 ? MisjePl : MisjeEng).Clone();
		AchivTytuly = id == 4 ? AchivPl : AchivEng;
	}

	// Sent by Org when an achievement is earned: saves it and plays the popup with its title,
	// slowing the game down until the popup ends (AchivSkr.EndStart brings the speed back).
	public virtual void AchivPlay(int id)
	{
		wykonuje = true;
		AchivMent[id] = true;
		Save.SaveBoolArray("AchivMent", AchivMent);
		if (OknoAchiv != null)
		{
			OknoAchiv.gameObject.SetActive(true);
			OknoAchiv.TEskt.text = AchivTytuly[id];
			OknoAchiv.AnimStart();
			if (Org.instance != null)
				Org.instance.SlowMo2 = true;
		}
	}
}
