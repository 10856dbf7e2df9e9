// The Android services part of the scene: what AndrObsluga moves for the ad banner, its remove-ads button, and the
// social-page offers of the menu. No game rule lives here.
using UnityEngine;

public static partial class Scena
{
	static partial void BuildServices ()
	{
		GameObject andr = GameObject.Find ("AndrObsluga");
		foreach (string s in new[] { "PanelLT", "PanelRT", "PanelST" }) Comp<UIAnchor> (s, menu);
		Obj ("Logo", main);
		btnKupRemovAd wylacz = Comp<btnKupRemovAd> ("BtnWylacz", menu);
		wylacz.idZakupu = 4;
		wylacz.AndrObj = andr;
		wylacz.gameObject.SetActive (false);
		// the social offers: each hides itself once claimed; its button hides it (matka) after the page opens
		Obj ("btnGetFree", main, typeof (btnGetFree));
		Offer<FaceLikeKont, getFaceBookLike> ("FaceLikeKont", "getFaceBookLike");
		Offer<TwiterKont, GetTwiterLike> ("TwiterKont", "GetTwiterLike");
		Offer<youtubeKont, GetYoutubeLike> ("youtubeKont", "GetYoutubeLike");
	}

	static void Offer<K, B> (string kont, string btn) where K : Component where B : Component
	{
		GameObject k = Obj (kont, main, typeof (K));
		typeof (B).GetField ("matka").SetValue (Comp<B> (btn, k), k);
	}
}
