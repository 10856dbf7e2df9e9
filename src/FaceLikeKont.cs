/*
 * On Start, deactivates its own object if storeS.KliknietyFacebook is true; the flag is checked
 * only then.
 */
using UnityEngine;

[System.Serializable]
public class FaceLikeKont : MonoBehaviour 
{
public Store storeS;
	void Start () 
	{
	
	
	
	if(storeS.KliknietyFacebook && this.gameObject.activeSelf)
		{
		
		this.gameObject.SetActive(false);
		
		
		}
		
	}
	
	void Update () 
	{
	
	}


}
