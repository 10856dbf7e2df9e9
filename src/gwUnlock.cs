/*
 * Spr(wyb) shows the Gwiazdki entries whose index is at most wyb and hides the rest, skipping
 * nulls; for example, wyb 1 shows indices 0 and 1, and -1 hides all.
 */
using UnityEngine;

[System.Serializable]
public class gwUnlock : MonoBehaviour
{
	public GameObject[]  Gwiazdki;
	void Start () 
	{
	
	}
	
	void Update () 
	{
	
	}
	
	public void Spr(int wyb)
	{
	for(int i = 0 ; i <=Gwiazdki.Length -1 ; i++ )
	{
		if(Gwiazdki[i] != null)
		{
			if(i <= wyb)
			{
			Gwiazdki[i].SetActive(true);
			}else
			{
			Gwiazdki[i].SetActive(false);
			}
		}
	}			
	}
}
