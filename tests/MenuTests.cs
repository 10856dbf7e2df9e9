// Jobs 1-4: start, language, sound and music, menu pages and exit.
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTests
{
	/// <summary>A start on data saved before: the prefs file holds these keys.</summary>
	static Gra Saved (string json)
	{
		// GetTempFileName makes an empty file; WriteAllText fills it with the JSON, and Gra makes
		// it PlayerPrefs.Path so the start reads these keys.
		string f = Path.GetTempFileName ();
		File.WriteAllText (f, json);
		return new Gra (f);
	}

	[Fact]
	public void FirstStartOpensTheLanguagePanelAndOkConfirmsIt ()
	{
		// A fresh Gra gets a new prefs file named with a Guid, so nothing is saved yet and the
		// language panel opens.
		Gra g = new Gra ().Do ("wait 1");
		Assert.Contains ("active", g.Show ("jezykPanel(Clone)"));
		Assert.False (Host.Object ("AnchorDolSrodek").activeSelf);
		g.Do ("tap btnOkLeng", "wait 1");
		Assert.Null (Host.Object ("jezykPanel(Clone)"));
		Assert.True (Host.Object ("AnchorDolSrodek").activeSelf);
		// Restart reuses the same prefs file, so the panel staying away proves the confirmation
		// was saved.
		g = g.Restart ().Do ("wait 1");
		Assert.Null (Host.Object ("jezykPanel(Clone)"));
	}

	[Fact]
	public void ASavedStartShowsCoinsLevelTimeAndLanguageWithNoPanel ()
	{
		// TotalTime 7500 is checked as 2 hours and 5 minutes: 7500 = 2 * 3600 + 5 * 60.
		Gra g = Saved ("{\"JezykPierwszyR\":1,\"WybranyJezyk\":4,\"TotalCoins\":1500,\"YourLevel\":3,\"TotalTime\":7500,\"SoundS\":1}").Do ("wait 1");
		Assert.Null (Host.Object ("jezykPanel(Clone)"));
		Assert.Contains ("text \"1500\"", g.Show ("TotalCoiins"));
		Assert.Contains ("text \"3\"", g.Show ("lewelExp"));
		Assert.Contains ("text \"2\"", g.Show ("timeLebHour"));
		Assert.Contains ("text \"5\"", g.Show ("timeLebMin"));
		Assert.Contains ("text \"Graj\" font FontPL", g.Show ("TekstL1"));
		Assert.Contains ("font FontPL", g.Show ("TekstLL2"));
		// SoundS 1 in the prefs gives volume 0, the same state the sound button's tap gives below.
		Assert.Equal (0f, AudioListener.volume);
	}

	[Fact]
	public void LabelsFollowALanguageChosenAfterARunHidTheMenu ()
	{
		// "wait 8" covers the end screen and the menu coming back after the run hid it.
		Gra g = new Gra ().Run ().Do ("tap btnPauza", "tap btnKoniecG", "wait 8");   // the menu hidden for the run and shown again
		// Called directly with 4, the value WybranyJezyk 4 also gives in the saved start above, so
		// the labels switch to FontPL.
		g.Get<ObslMenu> ("MenuG").Jezyk (4);   // as a language button does
		Assert.Contains ("text \"Graj\" font FontPL", g.Show ("TekstL1"));
		Assert.Contains ("text \"Sklep\" font FontPL", g.Show ("TekstL2"));
		Assert.Contains ("font FontPL", g.Show ("TekstLL2"));
		Assert.Contains ("font FontPL", g.Show ("TekstLL3"));
	}

	[Fact]
	public void SoundAndMusicButtonsSwitchOffAndOnAndAreSaved ()
	{
		Gra g = new Gra ().Do ("wait 1");
		// 0.65 is the music volume when music is on; after the tap the clip keeps playing at
		// volume 0.
		Assert.Contains ("clip MuzaMMM playing volume 0.65", g.Show ("SMSource"));
		g.Do ("tap btnDzwiek", "tap btmMusic");
		Assert.Equal (0f, AudioListener.volume);
		Assert.Contains ("clip MuzaMMM playing volume 0", g.Show ("SMSource"));
		Assert.True (Host.Object ("BelkaDzwiek").activeSelf);
		g = g.Restart ().Do ("wait 1");
		// After the off taps and a restart both static flags read true and the music bar is shown.
		Assert.True (Org.Sound && Org.Music);
		Assert.True (Host.Object ("BelkaMusic").activeSelf);
		g.Do ("tap btnDzwiek", "tap btmMusic");
		Assert.Equal (1f, AudioListener.volume);
		Assert.Contains ("volume 0.65", g.Show ("SMSource"));
		// The second taps switched both back on, so after yet another restart the sound button's
		// bar is hidden.
		Assert.False (g.Restart ().Do ("wait 1").Get<btnDzwiek> ("btnDzwiek").Belka.activeSelf);
	}

	[Fact]
	public void MenuPagesTurnTheWheelAndTheTableOpens ()
	{
		Gra g = new Gra ().Do ("wait 1", "tap btnOkLeng", "tap btnClickMenu2", "wait 2.5");
		// Page 2 turns MainMenu to 45 degrees and page -1 to 220, each checked to 0.05 degrees
		// after 2.5 s.
		Assert.Equal (45f, Host.Object ("MainMenu").transform.localEulerAngles.z, 1);
		g.Do ("tap btnClickMenu-1", "wait 2.5");
		Assert.Equal (220f, Host.Object ("MainMenu").transform.localEulerAngles.z, 1);
		g.Do ("tap tabelkaBtnn", "wait 0.5");
		Assert.True (Host.Object ("MisjeObj").activeSelf);
	}

	[Fact]
	public void BackOpensTheExitPanelOnTheFirstPageAndYesQuits ()
	{
		// Back pressed 1 s after reaching page 1 leaves the exit panel closed and WybrStr at 0.
		Gra g = new Gra ().Do ("wait 1", "tap btnOkLeng", "tap btnClickMenu1", "wait 2.5", "key back", "wait 1");
		Assert.False (Host.Object ("PanelExit").activeSelf);
		Assert.Equal (0f, g.Get<ObslMenu> ("MenuG").WybrStr);
		// Two seconds later a second back opens it, with panExir's wysun set.
		g.Do ("wait 2", "key back", "wait 1");
		Assert.True (Host.Object ("PanelExit").activeSelf);
		Assert.True (g.Get<panExir> ("PanelExit").wysun);
		g.Do ("tap btn_exitTotal", "wait 1");
		Assert.False (Host.Object ("PanelExit").activeSelf);
		// Host.Do returns a bool and && stops at the first false, so the assert holds once any of
		// the three steps reports false.
		Assert.False (g.Host.Do ("key back") && g.Host.Do ("wait 1") && g.Host.Do ("tap btn_yesExit"));
		// The prefs file is still on disk after the quit.
		Assert.True (File.Exists (PlayerPrefs.Path));
	}
}
