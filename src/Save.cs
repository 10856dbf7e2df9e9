// The game's save helper: writes values into PlayerPrefs under their key (arrays as one string),
// in the form Load reads them back.
using UnityEngine;

public static class Save
{
	public static void SaveBool(string klucz, bool wartosc)
	{
		PlayerPrefs.SetInt(klucz, wartosc ? 1 : 0);
	}

	public static void SaveInt(string klucz, int wartosc)
	{
		PlayerPrefs.SetInt(klucz, wartosc);
	}

	public static void SaveFloat(string klucz, float wartosc)
	{
		PlayerPrefs.SetFloat(klucz, wartosc);
	}

	// One character a value: '1' for true, '0' for false.
	public static void SaveBoolArray(string klucz, bool[] tab)
	{
		char[] znaki = new char[tab.Length];
		for (int i = 0; i < tab.Length; i++)
			znaki[i] = tab[i] ? '1' : '0';
		PlayerPrefs.SetString(klucz, new string(znaki));
	}

	// Values separated by commas.
	public static void SaveIntArray(string klucz, int[] tab)
	{
		string[] liczby = new string[tab.Length];
		for (int i = 0; i < tab.Length; i++)
			liczby[i] = tab[i].ToString();
		PlayerPrefs.SetString(klucz, string.Join(",", liczby));
	}
}
