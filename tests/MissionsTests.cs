// Jobs 14-16: missions, achievements, tutorial.
using UnityEngine;
using Xunit;

public class MissionsTests
{
	[Fact]
	public void ADoneMissionIsReplacedRaisesTheLevelAndIsKept ()
	{
		Gra g = new Gra ().Do ("wait 1", "tap btnOkLeng");
		// Written while the first start is live so the restarted Gra reads MisWyk 8 from the same
		// file.
		PlayerPrefs.SetFloat ("MisWyk", 8);   // eight missions done on earlier days
		g = g.Restart ().Do ("wait 1", "tap tabelkaBtnn", "wait 1").Run ();   // the table seen before the run
		Achiv a = Achiv.instance;
		// Slot 1 of the drawn missions; its mission is marked done and saved so the end of the run
		// finds it.
		int stara = a.WylosowaneMis [1];
		a.MisjeDoOsiag [stara] = true;   // as a gameplay check marks it
		Save.SaveBoolArray ("MisjeDoOsiag", a.MisjeDoOsiag);
		g.Do ("tap btnPauza", "tap btnKoniecG", "wait 8");
		// After the end screen slot 1 holds a different mission, and the rank label reads
		// BEGINNER'S LUCK.
		int nowa = a.WylosowaneMis [1];
		Assert.NotEqual (stara, nowa);
		Assert.Contains (a.MisjeTytuly [nowa], g.Show ("MisjeKont/pasek2/TytulLab"));
		Assert.Contains ("BEGINNER'S LUCK", g.Show ("StopienLeb"));
		Assert.True (Host.Object ("Gwiazdka0").activeSelf);
		g = g.Restart ().Do ("wait 1");
		a = Achiv.instance;
		Assert.Equal (nowa, a.WylosowaneMis [1]);
		Assert.True (a.MisjeDoOsiag [stara]);
		Assert.Equal (1, a.LvlMision);
		// Eight earlier missions plus this one give MisWyk 9, and the level reads 1.
		Assert.Equal (9f, a.MisWyk);
	}

	[Fact]
	public void AnAchievementShowsItsPopupInSlowMotionAndIsKept ()
	{
		Gra g = new Gra ().Run ();
		// TvKount is static and set straight to 10 instead of smashing ten TVs.
		Org.TvKount = 10;   // as each smashed TV counts
		g.Do ("wait 0.9");
		Assert.Contains ("10 TVs smashed", g.Show ("TEskt"));
		Assert.True (Host.Object ("Ikonka").activeSelf);
		// While the popup shows, timeScale is under 0.5; three seconds later the window is gone
		// and it is back to 1.
		Assert.True (Time.timeScale < 0.5f);
		g.Do ("wait 3");
		Assert.False (Host.Object ("OknoAchiv").activeSelf);
		Assert.Equal (1f, Time.timeScale);
		Assert.True (Achiv.instance.AchivMent [12]);
		g = g.Restart ().Do ("wait 1");
		Assert.True (Achiv.instance.AchivMent [12]);
		// Only AchivMent[12] is set and kept; 11 stays false across the restart.
		Assert.False (Achiv.instance.AchivMent [11]);
	}

	[Fact]
	public void ThreePolicemenInARowEarnTheFirstAchievement ()
	{
		Gra g = new Gra ().Run ();
		g.Get<Org> ("Org").PolicTrzy = true;   // as HitCombo sets it at the third policeman
		g.Do ("wait 0.9");
		Assert.Contains ("3 policemen in a row", g.Show ("TEskt"));
		Assert.False (g.Printed ("Failed to call"));
	}

	[Fact]
	public void TheTutorialComesOnTheFirstRunOnly ()
	{
		Gra g = new Gra ().Do ("wait 1", "tap btnOkLeng", "tap btnClickMenu4", "wait 6");
		Assert.True (Host.Object ("tut1").activeSelf);
		// The run stands still at timeScale 0 while tut1 is shown.
		Assert.Equal (0f, Time.timeScale);
		g.Do ("tap tut1", "wait 4", "tap tut2", "wait 1");
		Assert.False (Host.Object ("tut1").activeSelf);
		Assert.False (Host.Object ("tut2").activeSelf);
		Assert.Equal (1f, Time.timeScale);
		g = g.Restart ().Do ("wait 1", "tap btnClickMenu4", "wait 6");
		Assert.False (Host.Object ("tut1").activeSelf);
		Assert.Equal (1f, Time.timeScale);
		// Three more seconds to check tut2 does not appear later in the second run either.
		g.Do ("wait 3");
		Assert.False (Host.Object ("tut2").activeSelf);
	}

	[Fact]
	public void TheMissionsTableShowsTheRankInTheChosenLanguageAndItsCrossClosesIt ()
	{
		Gra g = new Gra ().Do ("wait 1", "tap btnOkLeng");
		g.Get<ObslMenu> ("MenuG").Jezyk (4);   // as a language button does
		g.Do ("tap tabelkaBtnn", "wait 1");
		Assert.Contains ("WOREK TRENINGOOWY", g.Show ("StopienLeb"));
		g.Do ("tap btzZ", "wait 1");
		Assert.False (Host.Object ("MisjeObj").activeSelf);
	}

	[Fact]
	public void WhenNoMissionIsLeftTheBarStaysEmpty ()
	{
		Gra g = new Gra ().Do ("wait 1", "tap btnOkLeng", "tap tabelkaBtnn", "wait 1");
		Achiv a = Achiv.instance;
		// Missions 0 to 35 are marked done; index 36 is left false.
		for (int i = 0; i < 36; i++) a.MisjeDoOsiag [i] = true;
		// SendMessage calls ZdobyteK on MisPasek1's components, as a finished mission would.
		Host.Object ("MisPasek1").SendMessage ("ZdobyteK");
		g.Do ("wait 3");
		// With 0 to 35 done, slot 0 draws 36 and the bar's title is the empty string.
		Assert.Equal (36, a.WylosowaneMis [0]);
		Assert.False (a.MisjeDoOsiag [36]);
		Assert.Contains ("text \"\"", g.Show ("MisPasek1/TytulLab"));
	}
}
