// The language holder on "LangObj": the chosen language (saved as "WybranyJezyk") and the fonts
// the labels take for it. Setting WybJezyk raises zmienJezyk so every subscribed label follows.
// Languages: 0 English, 1 German, 2 Russian, 3 Chinese, 4 Polish.
using UnityEngine;

[System.Serializable]
public class LangSkrC : MonoBehaviour
{
	public delegate void ZmianaJezyka(int id);
	public static event ZmianaJezyka zmienJezyk;

	public static LangSkrC instance;

	static int wybJezyk;

	public UIFont FontMaly;
	public UIFont FontMalyM;
	public UIFont FontDe;
	public UIFont FontRu;
	public UIFont FontChiny;
	public UIFont FontPL;

	public static int WybJezyk
	{
		get { return wybJezyk; }
		set
		{
			wybJezyk = value;
			// The labels read their fonts from instance, so nothing is sent before it exists.
			if (instance != null && zmienJezyk != null)
				zmienJezyk(value);
		}
	}

	void Awake()
	{
		instance = this;
		wybJezyk = Load.LoadInt("WybranyJezyk");
	}
}
