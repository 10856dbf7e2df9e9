/*
 * On an OnClick message it opens a web view and waits 1.5 s. It then saves kliknietyYoutube, hides
 * matka, adds nagroda (200) to OrgS.TotalCoins, and saves Org.instance.TotalCoins.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GetYoutubeLike : MonoBehaviour
{
	public Org  OrgS;
	private float nagroda = 200;	
	public GameObject matka;

	void Start () 
	{
	
	}
	
void OnClick()
	{
	StartCoroutine(OnKlikE());
	}
	
	
	IEnumerator OnKlikE()
	{
	     Prime31.EtceteraAndroid.showWebView("https://www.youtube.com/user/examplestudio");
	yield return new WaitForSeconds(1.5f);
		Save.SaveBool("kliknietyYoutube",true);
		
		matka.SetActive(false);
		
		OrgS.TotalCoins += nagroda;
		Save.SaveFloat("TotalCoins",Org.instance.TotalCoins);
	}

}
