// Jobs 19-20: ads (AdMob banner, interstitial, Unity Ads button) and the free coins for social pages.
using System.Linq;
using UnityEngine;
using Xunit;

public class ServicesTests
{
	/// <summary>
	/// Counts matching log lines, not occurrences, so the exact number of calls can be checked
	/// where Printed only tells whether a call happened.
	/// </summary>
	static int Count (Gra g, string text) { return g.Log.Count (l => l.Contains (text)); }

	// the end of a run (btnKoniecG's message to Org): the end screen, page 5
	static Gra RunAndEnd (Gra g)
	{
		g.Do ("tap btnClickMenu4", "wait 2");
		// The message goes straight to Org rather than through the button that would send it.
		g.Get<Org> ("Org").SendMessage ("KWyjscie");
		return g.Do ("wait 2");
	}

	[Fact]
	public void BannerInMenuGoneInRunBackOnEndScreenAndInterstitialAsked ()
	{
		// Ends on the menu, where exactly one banner creation is expected.
		Gra g = new Gra ().Do ("wait 2", "tap btnOkLeng");
		Assert.Equal (1, Count (g, "createBanner"));
		Assert.True (g.Printed ("requestInterstitial"));
		RunAndEnd (g);
		// The run destroys the menu banner and asks whether an interstitial is ready.
		Assert.True (g.Printed ("AdMobAndroid.destroyBanner"));
		Assert.True (g.Printed ("isInterstitialReady"));
		// Two creations in all: the menu's banner, then the end screen's banner after the run
		// destroyed the first.
		Assert.Equal (2, Count (g, "createBanner"));
		Assert.True (Host.Object ("BtnWylacz").activeSelf);
	}

	[Fact]
	public void RemovedAdsStayRemoved ()
	{
		Gra g = new Gra ().Do ("wait 2");
		// The flag is written before Restart, so it is in the save that the next start loads.
		Save.SaveBool ("ReklWylaczone", true);
		g = RunAndEnd (g.Restart ().Do ("wait 2"));
		Assert.False (g.Printed ("createBanner"));
		Assert.False (g.Printed ("requestInterstitial"));
	}

	[Fact]
	public void SocialPagesOpenPayOnceAndTheOffersStayHidden ()
	{
		Gra g = new Gra ().Do ("wait 2", "tap btnOkLeng", "tap getFaceBookLike", "tap GetTwiterLike", "tap GetYoutubeLike", "wait 2");
		// The opening parenthesis keeps other log lines that mention showWebView from being
		// counted.
		Assert.Equal (3, Count (g, "EtceteraAndroid.showWebView("));
		Assert.Equal (600f, g.Get<Org> ("Org").TotalCoins);
		g = g.Restart ().Do ("wait 1");
		// The total is unchanged after Restart, so the coins were saved and not paid a second
		// time.
		Assert.Equal (600f, g.Get<Org> ("Org").TotalCoins);
		foreach (string k in new[] { "FaceLikeKont", "TwiterKont", "youtubeKont" }) Assert.False (Host.Object (k).activeSelf);
	}
}
