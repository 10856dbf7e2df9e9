// Jobs 12, 13, 21: death and the end screen, pause, restarting a run.
using UnityEngine;
using Xunit;

public class EndTests
{
	/// <summary>
	/// PolicjaRun's default "wait 3" plus this "wait 5" gives the police floors eight seconds to
	/// end the run; Advertisement.Filled is left false, so the revive button is expected to stay
	/// hidden.
	/// </summary>
	[Fact]
	public void DeathWithoutLivesOrAdLeadsToTheEndScreen ()
	{
		Gra g = EnemiesTests.PolicjaRun ().Do ("wait 5");
		Org org = g.Get<Org> ("Org");
		Assert.Equal (5, org.Podstrona);
		Assert.True (org.EndObj.activeInHierarchy);
		Assert.False (org.BtnReviev.activeSelf);
		// Show returns Host's text description of the named object, so the floor label is matched
		// on the substring text "0".
		Assert.Contains ("text \"0\"", g.Show ("lebFloor"));
		Assert.True (g.Printed ("Utils.gameover()"));
	}

	[Fact]
	public void AVideoReadyAtDeathIsOfferedAndWatchingItRevivesThePlayer ()
	{
		// Filled is static and shared by every test, so the finally block puts it back to false;
		// the assembly runs its tests one at a time because of state like this.
		UnityEngine.Advertisements.Advertisement.Filled = true;
		try {
			Gra g = EnemiesTests.PolicjaRun ();
			Org org = g.Get<Org> ("Org");
			// Polls in 0.1 s steps, for at most 40 steps (4 s), stopping as soon as the revive
			// button appears.
			for (int i = 0; i < 40 && !org.BtnReviev.activeSelf; i++) g.Do ("wait 0.1");
			g.Do ("tap BtnReviev", "wait 3");
			Assert.True (g.Printed ("Advertisement.Show(rewardedVideo): watched"));
			Assert.False (org.BtnReviev.activeSelf);
			Assert.NotNull (g.Player);
			// Podstrona 4 is the value a running game shows and 5 the end screen's, so 4 here
			// means the run carries on after the video.
			Assert.Equal (4, org.Podstrona);
		} finally {
			UnityEngine.Advertisements.Advertisement.Filled = false;
		}
	}

	[Fact]
	public void PauseStopsTimePlayResumesBackPausesAndEndFinishesTheRun ()
	{
		// After Run, timeScale is 1; tapping pause is expected to drop it to 0 and show btnPlayP.
		Gra g = new Gra ().Run ().Do ("tap btnPauza", "wait 0.5");
		Assert.Equal (0f, Time.timeScale);
		Assert.True (Host.Object ("btnPlayP").activeSelf);
		g.Do ("tap btnPlayP", "wait 0.5");
		Assert.Equal (1f, Time.timeScale);
		Assert.True (Host.Object ("btnPauza").activeSelf);
		// Org.Pauza is static, so the back key is checked through the class, not the Org object.
		g.Do ("key back", "wait 0.5");
		Assert.True (Org.Pauza);
		g.Do ("tap btnKoniecG", "wait 1");
		Assert.Equal (5, g.Get<Org> ("Org").Podstrona);
		Assert.Null (g.Player);
		// Ending from the pause bar removes the player and puts timeScale back to 1 even though
		// the pause had set it to 0.
		Assert.Equal (1f, Time.timeScale);
	}

	[Fact]
	public void ResetPutsThePlayerBackOnANewTowerAndRestartReloadsTheScene ()
	{
		// One touch plus 1.6 s is one jump and one smashed floor, so pietro reaches 1.
		Gra g = new Gra ().Run ().Do ("touch 240 400", "wait 1.6");
		Assert.Equal (1f, g.Get<Org> ("Org").pietro);
		// Hidden by hand so the reset can be seen bringing kolec0 back.
		Host.Object ("kolec0").SetActive (false);
		g.Do ("tap btnReset", "wait 1");
		Assert.Equal (0f, g.Get<Org> ("Org").pietro);
		Assert.True (g.Player.transform.position.y > -1.5f);
		Assert.True (Host.Object ("kolec0").activeSelf);
		// Kept so NotSame can prove the reload built a new Org rather than reusing this one.
		Org stary = g.Get<Org> ("Org");
		g.Do ("tap btnPauza", "tap btnKoniecG", "wait 1", "tap btn5restart", "wait 0.5");
		Assert.True (g.Printed ("Application.LoadLevel(scena002)"));
		Assert.NotSame (stary, g.Get<Org> ("Org"));
		Assert.Equal (0, g.Get<Org> ("Org").Podstrona);
	}

	[Fact]
	public void TheBestFloorIsKeptAndTheRatingIsAskedOnlyOnceAfterFloor90 ()
	{
		Gra g = new Gra ().Run ();
		// Written directly to skip the climb; 95 is above the 90 that triggers askForReviewNow.
		g.Get<Org> ("Org").pietro = 95;
		g.Do ("tap btnPauza", "tap btnKoniecG", "wait 7");
		Assert.True (g.Printed ("askForReviewNow"));
		Assert.Equal (95f, g.Get<End> ("End").HigfFlrAch);
		// Cleared so the second Printed check sees only the second run's output.
		g.Log.Clear ();
		g.Do ("tap btnClickMenu4", "wait 3");
		// 92 is above 90 but below 95: no second review request, and HigfFlrAch stays 95.
		g.Get<Org> ("Org").pietro = 92;
		g.Do ("tap btnPauza", "tap btnKoniecG", "wait 7");
		Assert.False (g.Printed ("askForReviewNow"));
		Assert.Equal (95f, g.Get<End> ("End").HigfFlrAch);
	}
}
