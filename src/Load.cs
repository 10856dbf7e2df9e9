// The game's load helper: reads back from PlayerPrefs what Save wrote. A key never saved gives
// false, 0 or, for arrays, null.
using UnityEngine;

public static class Load
{
	public static bool LoadBool(string klucz)
	{
		return PlayerPrefs.GetInt(klucz, 0) == 1;
	}

	public static int LoadInt(string klucz)
	{
		return PlayerPrefs.GetInt(klucz, 0);
	}

	public static float LoadFloat(string klucz)
	{
		return PlayerPrefs.GetFloat(klucz, 0f);
	}

	public static bool[] LoadBoolArray(string klucz)
	{
		if (!PlayerPrefs.HasKey(klucz))
			return null;
		string znaki = PlayerPrefs.GetString(klucz, "");
		bool[] tab = new bool[znaki.Length];
		for (int i = 0; i < znaki.Length; i++)
			tab[i] = znaki[i] == '1';
		return tab;
	}

	public static int[] LoadIntArray(string klucz)
	{
		if (!PlayerPrefs.HasKey(klucz))
			return null;
		string napis = PlayerPrefs.GetString(klucz, "");
		if (napis.Length == 0)
			return new int[0];
		string[] liczby = napis.Split(',');
		int[] tab = new int[liczby.Length];
		for (int i = 0; i < liczby.Length; i++)
			int.TryParse(liczby[i], out tab[i]);
		return tab;
	}
}
