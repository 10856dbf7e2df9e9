/*
 * Store tab button. On click it tints Tlo with Color1, sets the Store's PodstrId to MyId and calls
 * the static getstore method on the Android helper class.
 */
using UnityEngine;
 using System;

[Serializable]
public class BtnStore : MonoBehaviour {
	public UISprite Tlo;
	public Color Color1;
	public Color Color2;
	public Store StoreS;
	public int MyId;
		// Use this for initialization
		public virtual void Start ()
		{
		// A button whose MyId is 4 removes itself at start.
		if(MyId==4)
				Destroy(gameObject);
		}
		
		public virtual void OnClick () {
			Tlo.color = Color1;
			StoreS.PodstrId = MyId;
			getStore();
		}
		
		public void getStore ()
	{
		AndroidJavaObject skrypt = new AndroidJavaObject("com.evberia.thief.Utils", new object[0]);
		skrypt.CallStatic("getstore", new object[0]);
	}
}
