/*
 * On an OnClick message it opens a web view and waits 1.5 s. It then saves KliknietyFacebook,
 * hides matka, adds nagroda (200) to OrgS.TotalCoins, and saves Org.instance.TotalCoins.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class getFaceBookLike : MonoBehaviour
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
	     Prime31.EtceteraAndroid.showWebView("http://www.facebook.com/examplestudio");
	yield return new WaitForSeconds(1.5f);
	
		Save.SaveBool("KliknietyFacebook",true);
		
	
		matka.SetActive(false);
		 OrgS.TotalCoins += nagroda;
			   Save.SaveFloat("TotalCoins",Org.instance.TotalCoins);

	}		
}
