/*
 * Share-button component that, at start, reads the saved FZszerowany flag and shows napisNorm when
 * it is set or napisZszeruj when it is not. It also holds a reward value, a screenshot name and a
 * texture.
 */
using UnityEngine;
 using System;

[Serializable]
public class btnShareFacebook : MonoBehaviour {
	public Org OrgS;
	private float nagroda = 500f;
	public string screenshotFilename = "someScreenshot.png";
	public Texture2D tex;
	public GameObject napisZszeruj;
	public GameObject napisNorm;
	public bool FZszerowany = false;
	public szereFb skr;
		// Use this for initialization
		public virtual void Start () 
		{
			// After this branch exactly one of the two labels is active.
			FZszerowany = Load.LoadBool("FZszerowany");
			if(FZszerowany) {
			napisZszeruj.SetActive(false);
			napisNorm.SetActive(true);
			}else{
			napisNorm.SetActive(false);
			napisZszeruj.SetActive(true);	
			}
		}
		
		
}
