/*
 * Tracks one casino room run and its awards. CzasLicze counts whole seconds while WSrodku holds,
 * OtwSej opens the safe, and NaWyjscie sets the clear, fast and long flags on Org from that
 * counter and state. Resetowane restores the counters and switches for another run.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class KasynoS : MonoBehaviour {

	public bool reset;
	public bool wylacz;
	public GameObject[] Zarowki;
	public zarowka[] ZarokwiSkr;
	public GameObject[] KulZeton;
	private kulSciana[] KulZetonSkr;
	public GameObject[] Atom;
	private KulkAtom[] AtomSkr;
	public wlacznikKulki wlacznikKulki;
	public WylacznikUlki WylacznikKulki;
	
	public float ZarowkiLiczb;
	public float ZarRozb=0f;
	
	public GameObject sejfKasyno;
	public bool rozbitySejf=false;
	
	public GameObject[] GumaObj;
	public Guma[] GumaSkr;
	public bool WSrodku;
	public bool Wychodze;
	
	public int IloscWszystki;
	public int IloscDoRozw;
	public bool a=false;
	public int timeS=0;

	public GameObject OrgObj;
	public Org OrgSkr;

	public virtual void Awake()
	{
		OrgObj  = GameObject.Find("Org");
		OrgSkr = (Org) OrgObj.GetComponent(typeof(Org));
		ZarowkiLiczb = Zarowki.Length;
		IloscWszystki = KulZeton.Length;
	}

	public virtual void  Update () {
	
	}
	
	public virtual void NaWyjscie()
	{
		// A clear needs every item resolved and the safe broken, and is awarded only once; the
		// fast award also needs under 6 seconds. The long award is checked separately, so timeS of
		// 31 sets it even without a clear.
		if(IloscDoRozw==0 && !OrgSkr.CasClear && rozbitySejf)
		{
			OrgSkr.CasClear= true;
			if(timeS < 6)
			{
				OrgSkr.CasinoFast= true;
			}
		}
		if(timeS > 30)
		{
			OrgSkr.CasinoLong= true;
		}
	}

	public virtual IEnumerator CzasLicze()
	{
		// a is true during each one-second wait, so a second CzasLicze started in that window
		// exits at once.
		while(WSrodku && !a)
		{
			timeS++;
			a=true;
			yield return new WaitForSeconds(1);
			a=false;
		}
	}
	
	public virtual void Resetowane()
	{
		a=false;
		timeS=0;
		WSrodku= false;
		Wychodze=false;
		IloscDoRozw= IloscWszystki;
		wlacznikKulki.wlaczony=false;
		WylacznikKulki.wlaczony=false;
		ZarRozb=0;
		rozbitySejf=false;
		sejfKasyno.GetComponent<Animation>().Play("sejfReset");
	}
	
	public virtual void WylaczF()
	{
		ZarRozb=0;
		gameObject.SetActive(false);
	}

	public virtual IEnumerator OtwSej()
	{
		bool zrobiony=false;
		OrgSkr.ZdobKasyno++;
		// Mission 15 is checked at most once per opening, and only if it was drawn and is not yet
		// done.
		for(int i=0; i<= Achiv.instance.WylosowaneMis.Length -1; i++)
		{
			if(Achiv.instance.WylosowaneMis[i] ==15 && !Achiv.instance.MisjeDoOsiag[15] && !zrobiony)
			{
				Mision15();
				zrobiony= true;
			}
		}

		rozbitySejf=true;
		sejfKasyno.GetComponent<Animation>().Play("sejfAnimm");
		
		
		yield return new WaitForSeconds(3);
		// After 3 s the gums are hidden 0.2 s apart, each with its collider disabled first.
		if(GumaObj.Length >0 )
		{
			for(int i=0; i<= GumaObj.Length -1; i++)
			{
				yield return new WaitForSeconds(0.2f);
				GumaSkr[i].MyKol.enabled=false;
				GumaObj[i].SendMessage("Chowak");
			}
		}
	}
	
	public virtual void Mision15()
	{
		if(Org.instance.ZdobKasyno >= 2)
		{
			Achiv.instance.MisjeDoOsiag[15]=true;
			Save.SaveBoolArray("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);
		}
	}
}
