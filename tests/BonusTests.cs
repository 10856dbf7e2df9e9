// Jobs 9-10: power-ups picked up on the floors, and the bonus floors (pool, casino).
using UnityEngine;
using Xunit;

/// <summary>
/// Each test runs scripted steps through Gra.Do (taps, touches at screen point 240,400, tilts,
/// swipes and waits) and then checks Org, You and scene objects; several checks read static members
/// on Org, so they reflect whatever the run set.
/// </summary>
public class BonusTests
{
	/// <summary>Smashes down until the player reaches the floor or the time runs out.</summary>
	static void Smash (Gra g, float floor, int tries = 12)
	{
		Org org = g.Get<Org> ("Org");
		// Each try is one touch followed by 1.6 s of waiting, so the default 12 tries cover at
		// most 19.2 s; the loop stops early once org.pietro reaches floor or g.Player turns null.
		for (int i = 0; i < tries && org.pietro < floor && g.Player != null; i++) g.Do ("touch 240 400", "wait 1.6");
	}

	[Fact]
	public void TheBathRoomGivesABoosterThatSmashesFloorsForTwoSeconds ()
	{
		Gra g = new Gra ().Run ();
		Org org = g.Wnetrze (1).Get<Org> ("Org");
		Smash (g, 5);
		You y = g.Player.GetComponent<You> ();
		// Polls for up to 200 steps, each a 0.05 s wait except every 32nd, which touches instead,
		// so the hero smashes again roughly every 1.6 s until y.dopalacz turns on.
		for (int i = 0; i < 200 && !y.dopalacz; i++) g.Do (i % 32 == 0 ? "touch 240 400" : "wait 0.05");
		Assert.True (Org.Dopalacz);
		float floor = org.pietro;
		// floor is read once the booster is on; 2.2 s is just past the two seconds in the test's
		// name, after which both flags must be off and org.pietro must have grown.
		g.Do ("wait 2.2");
		Assert.False (y.dopalacz);
		Assert.False (Org.Dopalacz);
		Assert.True (org.pietro > floor);
	}

	[Fact]
	public void ThePoolComesAtTheSpecialFloorAndTheRunGoesOnBelowIt ()
	{
		Gra g = new Gra ().Run ();
		Org org = g.Get<Org> ("Org");
		// KasynoPiOld is set one past the current numerPietra before smashing, and the next assert
		// expects Basen(Clone) to exist afterwards.
		org.KasynoPiOld = (int)org.numerPietra + 1;
		Smash (g, 5);
		Assert.NotNull (Host.Object ("Basen(Clone)"));
		bool dived = false;
		for (int k = 0; k < 8 && org.pietro < 9; k++) {
			g.Do ("touch 240 400");
			// dived is ORed over every 0.05 s step, so a single frame with Wwodzie true is enough;
			// the assert after the loop requires it to be false again.
			for (int i = 0; i < 32; i++) dived |= g.Do ("wait 0.05").Get<Org> ("Org").Wwodzie;
		}
		Assert.True (dived);
		Assert.False (org.Wwodzie);
		Assert.True (org.pietro >= 9);
	}

	/// <summary>A run whose player owns the store item (Org.StorePlayerObj, read by Org when the run starts).</summary>
	static Gra Kupiony (params int[] items)
	{
		Gra g = new Gra ().Do ("wait 1", "tap btnOkLeng");
		foreach (int i in items) g.Get<Org> ("Org").StorePlayerObj [i] = true;
		// The store flags are set before btnClickMenu4 starts the run; the remaining waits and the
		// tut1 and tut2 taps take the run past its tutorials.
		return g.Do ("tap btnClickMenu4", "wait 6", "tap tut1", "wait 4", "tap tut2", "wait 1");
	}

	/// <summary>Smashes down to the nearest floor crate below and jumps onto it when the player walks up to it.</summary>
	static void Skok (Gra g, System.Func<dom, GameObject> skrzynia, System.Func<bool> az)
	{
		// t grows by 0.05 per pass, which caps the loop at 280 passes; passes that also smash and
		// wait 1 s make the real run time longer.
		for (float t = 0; t < 14 && g.Player != null && !az (); t += 0.05f) {
			You y = g.Player.GetComponent<You> ();
			Vector3 p = g.Player.transform.position;
			GameObject cel = null;
			foreach (dom d in Object.FindObjectsOfType (typeof (dom))) {
				GameObject k = skrzynia (d);
				// Among active crates no more than 0.3 above the player, keeps the highest one,
				// which is the nearest one level with or below him.
				if (k != null && k.activeInHierarchy && k.transform.position.y < p.y + 0.3f && (cel == null || k.transform.position.y > cel.transform.position.y)) cel = k;
			}
			float dx = cel == null ? 0 : cel.transform.position.x - p.x;
			// With no crate found, or the nearest more than 0.3 below, the hero smashes and waits
			// 1 s; otherwise a touch is sent only when he is grounded, 0.7 to 1 away across, and
			// (dx > 0) equals y.lewo, e.g. dx = 0.8 with lewo true.
			if (cel == null || cel.transform.position.y < p.y - 0.3f) g.Do ("touch 240 400", "wait 1");
			else if (y.mOnGround && Mathf.Abs (dx) < 1f && Mathf.Abs (dx) > 0.7f && (dx > 0) == y.lewo) g.Do ("touch 240 400");
			g.Do ("wait 0.05");
		}
	}

	[Fact]
	public void TheMagnetBoughtForEverComesOnItsFloorAndPullsCoinsForSixteenSeconds ()
	{
		Gra g = Kupiony (21);
		Org org = g.Get<Org> ("Org");
		// OstMagnezPietro is set to the current numerPietra, then at most 8 smashes (12.8 s) run
		// until Org.MamMagnez turns true.
		org.OstMagnezPietro = org.numerPietra;
		for (int i = 0; i < 8 && !Org.MamMagnez; i++) g.Do ("touch 240 400", "wait 1.6");
		Assert.True (Org.MamMagnez);
		Assert.Equal (1f, Org.MonKolSiz);
		GameObject magnes = Host.Object ("magnezoSpr");
		// 16.5 s leaves half a second past the sixteen in the name before the flag and magnezoSpr
		// must both be off.
		g.Do ("wait 16.5");
		Assert.False (Org.MamMagnez);
		Assert.False (magnes.activeSelf);
	}

	[Theory]
	[InlineData (22, false)]
	[InlineData (23, true)]
	public void TheRocketFliesTheHeroDownManyFloorsForTwelveSecondsAndLandsHim (int item, bool fiolet)
	{
		Gra g = Kupiony (item);
		Org org = g.Get<Org> ("Org");
		org.PietroRakieta = org.numerPietra;
		You y = g.Player.GetComponent<You> ();
		for (int i = 0; i < 8 && !y.WrakiecieJest; i++) g.Do ("touch 240 400", "wait 1.6");
		Assert.True (Host.Object ("tut4").activeSelf);
		float floor = org.pietro;
		// After the tut4 tap, 6 plus 7 s of waiting is 13 s, past the twelve in the name, when
		// both flags must be off and more than 20 floors must have been gained.
		g.Do ("tap tut4", "wait 6");
		Assert.True (Org.Dopalacz && y.WrakiecieJest);
		// Item 23 must set Org.MonKolSiz to 1 during the flight and leave it at 0.3 after landing;
		// item 22 must not set it to 1.
		Assert.Equal (fiolet, Org.MonKolSiz == 1);
		g.Do ("wait 7");
		Assert.False (y.WrakiecieJest || Org.Dopalacz);
		Assert.True (org.pietro > floor + 20);
		if (fiolet) Assert.Equal (0.3f, Org.MonKolSiz);
	}

	[Fact]
	public void TiltingThePhoneSteersTheRocketFromWallToWall ()
	{
		Gra g = Kupiony (22);
		g.Get<Org> ("Org").PietroRakieta = g.Get<Org> ("Org").numerPietra;
		You y = g.Player.GetComponent<You> ();
		for (int i = 0; i < 8 && !y.WrakiecieJest; i++) g.Do ("touch 240 400", "wait 1.6");
		// After 3 s of flight, tilt 1 must carry the player past x = 1 within 0.5 s, and tilt -1
		// back past x = -1 within another 0.5 s.
		g.Do ("tap tut4", "wait 3", "tilt 1", "wait 0.5");
		Assert.True (y.RakietaGotowa && g.Player.transform.position.x > 1);
		g.Do ("tilt -1", "wait 0.5");
		Assert.True (g.Player.transform.position.x < -1);
	}

	[Theory]
	[InlineData (true)]
	[InlineData (false)]
	public void ABrokenCrateFreezesTheHeroForTenSecondsOrMakesHimAHulkForFifteen (bool lod)
	{
		Gra g = Kupiony (24);
		Org org = g.Get<Org> ("Org");
		You y = g.Player.GetComponent<You> ();
		g.Wnetrze (lod ? 5 : 0, 10);   // no bath rooms: no burger on the way
		// HalkPietro is private, so reflection sets it to one past numerPietra; only the hulk case
		// sets it.
		if (!lod) typeof (Org).GetField ("HalkPietro", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue (org, org.numerPietra + 1);
		// Aims for d.ObjCosLod[0] in doms with Lodowka set, or d.HalkObj in doms with Halk set,
		// stopping once either You flag turns on.
		Skok (g, d => lod ? (d.Lodowka ? d.ObjCosLod [0] : null) : (d.Halk ? d.HalkObj : null), () => y.kostekLodu || y.Halk);
		Assert.True (lod ? y.kostekLodu : y.Halk && Org.Halk);
		// Either effect must leave y.speed at 2.7 (to 3 decimals), and it must be back at 2 after
		// 11 s for ice or 15.5 s for hulk.
		Assert.Equal (2.7f, y.speed, 3);
		g.Do (lod ? "wait 11" : "wait 15.5");
		Assert.False (y.kostekLodu || y.Halk || Org.Halk);
		Assert.Equal (2f, y.speed, 3);
	}

	/// <summary>A first run down to the casino, its ball's tutorial answered.</summary>
	static Gra Kasyno ()
	{
		Gra g = new Gra ().Run ();
		Org org = g.Get<Org> ("Org");
		// With basen false, the same KasynoPiOld setting that brings the pool in ThePoolComes...
		// leads to the casino, which the loop below waits for through Org.wKasynie.
		org.basen = false;
		org.KasynoPiOld = (int)org.numerPietra + 1;
		for (int i = 0; i < 12 && !Org.wKasynie; i++) g.Do ("touch 240 400", "wait 1.6");
		Assert.True (Host.Object ("tut3").activeSelf);
		return g.Do ("tap tut3");
	}

	[Fact]
	public void TheCasinoBallTiltedOntoTheChipsAndBulbsOpensTheSafeClearsTheCasinoAndLetsTheRunGoOn ()
	{
		Gra g = Kasyno ().Do ("tilt -1", "wait 1.5");
		Org org = g.Get<Org> ("Org");
		KasynoS k = g.Get<KasynoS> ("Kasyno(Clone)");
		GameObject bulb = Host.Object ("Kasyno(Clone)/zarowka0/Bulb"), broken = Host.Object ("Kasyno(Clone)/zarowka0/Anim");
		// After 1.5 s of tilt -1, no bulb may be broken yet: ZarRozb is 0, Bulb is shown and Anim
		// is hidden.
		Assert.True (bulb.activeSelf && !broken.activeSelf && k.ZarRozb == 0);
		// Full tilts of 2 s each way, up to 6 rounds (24 s), until rozbitySejf; the level wait of
		// 6 s that follows must end the casino with exactly 5 coins collected.
		for (int i = 0; i < 6 && !k.rozbitySejf; i++) g.Do ("tilt 1", "wait 2", "tilt -1", "wait 2");
		Assert.True (Org.wKasynie && k.rozbitySejf);
		Assert.True (!bulb.activeSelf && broken.activeSelf);
		Assert.Equal (1, org.ZdobKasyno);
		g.Do ("tilt 0", "wait 6");
		Assert.Equal (5f, End.CollectedCoins);
		Assert.False (Org.wKasynie);
		Assert.True (org.CasClear);
		Assert.False (org.CasinoFast || org.CasinoLong);
		Assert.True (g.Player.GetComponent<You> ().enabled);
		float floor = org.pietro;
		g.Do ("touch 240 400", "wait 1.6");
		Assert.True (org.pietro > floor);
	}

	[Fact]
	public void ACasinoClearedAfterHalfAMinuteInsideCountsAsALongVisit ()
	{
		Gra g = Kasyno ();
		Org org = g.Get<Org> ("Org");
		KasynoS k = g.Get<KasynoS> ("Kasyno(Clone)");
		// 15 rounds of ±0.3 tilt, 1 s each way, keep the ball inside for 30 s without breaking a
		// bulb, so the clear comes after the half-minute and must set CasinoLong, not CasinoFast.
		for (int i = 0; i < 15; i++) g.Do ("tilt 0.3", "wait 1", "tilt -0.3", "wait 1");   // the ball rocks between the chips
		Assert.True (Org.wKasynie && k.ZarRozb == 0);
		g.Do ("tilt -1", "wait 1.5");
		for (int i = 0; i < 6 && !k.rozbitySejf; i++) g.Do ("tilt 1", "wait 2", "tilt -1", "wait 2");
		g.Do ("tilt 0", "wait 6");
		Assert.False (Org.wKasynie);
		Assert.True (org.CasClear && org.CasinoLong);
		Assert.False (org.CasinoFast);
	}

	[Fact]
	public void TheCasinoBallThatHitsAChipIsKickedBackAgainstTheTilt ()
	{
		Gra g = Kasyno ().Do ("tilt -1");
		kulSciana chip = g.Get<kulSciana> ("KulZeton0");
		// Waits in 0.02 s steps, up to 3 s, for the chip's life to drop below 3, then expects the
		// player's rigidbody moving right faster than 1 although the tilt is -1.
		for (int i = 0; i < 150 && chip.life == 3; i++) g.Do ("wait 0.02");
		Assert.True (chip.life < 3 && g.Player.GetComponent<Rigidbody> ().velocity.x > 1);
	}

	[Fact]
	public void TheUfoBedTakesTheHeroAndHeFliesTheShootingSaucerDownUntilItLetsHimOut ()
	{
		Gra g = Gra.Pokoje (12, 1, 26).Do ("wait 6", "tap tut1", "wait 4", "tap tut2");
		Org org = g.Get<Org> ("Org");
		// After the tutorials the hero is already in the saucer: g.Player is null while UfoOdbl
		// and JestUfo hold.
		Assert.True (org.UfoOdbl && org.JestUfo && g.Player == null);
		dzialkoTest d = g.Get<dzialkoTest> ("DzilkoObj");
		g.Do ("swipe down", "swipe up");
		Assert.Equal (90f, d.kat);   // an upward swipe aims the gun up
		// The swipe down that follows the aiming swipes must fire: ammo drops below 200 and
		// PociskUfo(Clone) appears.
		g.Do ("swipe down", "wait 0.5");
		Assert.True (d.Naboje < 200 && Host.Object ("PociskUfo(Clone)") != null);
		// Waits up to 30 s for the hero to come back; 4.5 s after that, JestUfo must be off and
		// UfoKont(Clone) gone.
		for (int i = 0; i < 30 && g.Player == null; i++) g.Do ("wait 1");
		Assert.NotNull (g.Player);
		Assert.True (org.pietro >= 10);
		g.Do ("wait 4.5");
		Assert.False (org.JestUfo);
		Assert.Null (Host.Object ("UfoKont(Clone)"));
		// "xception" matches both Exception and exception in the log, and "has no receiver" is
		// what Unity logs for a SendMessage that requires a receiver and finds none.
		Assert.False (g.Printed ("xception") || g.Printed ("has no receiver"));
	}

	[Fact]
	public void TheJetpackFliesOnAFullTankOfExtraFuelShootsTheFloorsAwayAndGivesTheHeroBack ()
	{
		Gra g = Kupiony (27, 19);
		Org org = g.Wnetrze (13).Get<Org> ("Org");
		for (int i = 0; i < 10 && g.Player != null; i++) g.Do ("touch 240 400", "wait 1.6");
		JetPuck j = g.Get<JetPuck> ("JetPuck(Clone)");
		float floor = org.pietro;
		// With item 19 owned, the jetpack must start with Fuel at exactly 1 once the hero has left
		// the scene.
		Assert.True (g.Player == null && j.Fuel == 1 && org.JetBulUzyty);
		org.KasynoPiOld = (int)org.numerPietra + 1;   // the pool on its way down
		UISlider pasek = g.Get<UISlider> ("PanelSrodekG/ProgressJet(Clone)");
		g.Do ("swipe up", "swipe up");
		Assert.True (pasek.sliderValue < 1);
		float paliwo = j.Fuel;
		for (int i = 0; i < 6; i++) g.Do ("swipe up");
		g.Do ("wait 0.5");
		Assert.InRange (paliwo - j.Fuel, 0.029f, 0.031f);   // one shooting loop, however fast the swipes come
		// Five swipes per 0.4 s, up to 40 rounds (16 s), until the hero is back; the jetpack and
		// its progress bar must then be destroyed.
		for (int i = 0; i < 40 && g.Player == null; i++) g.Do ("swipe up", "swipe up", "swipe up", "swipe up", "swipe up", "wait 0.4");
		Assert.NotNull (g.Player);
		Assert.True (j == null && pasek == null);
		Assert.True (org.pietro > floor);
		Assert.False (g.Printed ("xception") || g.Printed ("has no receiver"));
		g.Do ("tap btnPauza", "tap btnKoniecG", "wait 1");
		// Ending the run from the pause menu must clear both ExtraJetPuck and StorePlayerObj[19],
		// unlike the unused ExtraUfo kept at the end of the next test.
		Assert.False (org.ExtraJetPuck || org.StorePlayerObj [19]);
	}

	[Fact]
	public void StoreBoostsLastOneRunAStartRocketDoubleCoinsRainbowAndDonutsWhileAnUnusedExtraUfoIsKept ()
	{
		Gra g = Kupiony (14, 15, 16, 17, 18);
		Org org = g.Get<Org> ("Org");
		You y = g.Player.GetComponent<You> ();
		Assert.True (y.WrakiecieJest && Org.Dopalacz && Org.PodwajaczKasy);
		Assert.True (Host.Object ("tecza").activeSelf && Host.Object ("paczki").activeSelf && org.MamTecze && org.MamPaczka);
		// Of the first 21 saved characters, only positions 1 and 18 may read 1, so items 14 to 17
		// are already saved as not owned once the run has started, while 18 still is.
		Assert.Equal ("010000000000000000100", PlayerPrefs.GetString ("StorePlayerObj").Substring (0, 21));
		g.Do ("tap tut4", "wait 10");
		Assert.False (y.WrakiecieJest || Org.Dopalacz);
		// A positive, even coin count fits double coins being on for the whole run.
		Assert.True (End.CollectedCoins > 0 && End.CollectedCoins % 2 == 0);
		g.Do ("tap btnPauza", "tap btnKoniecG", "wait 1");
		Assert.True (org.ExtraUfo && org.StorePlayerObj [18]);
		Assert.False (g.Printed ("xception"));
	}

	[Fact]
	public void ABoughtLifeRevivesTheHeroWhereHeDied ()
	{
		Gra g = Gra.Pokoje (2, 1, 11).Do ("wait 6", "tap tut1");
		Org org = g.Get<Org> ("Org");
		Assert.Equal (1f, org.Life);
		// org.Life starts at 1; the loop waits up to 8 s for it to reach 0, after which the hero
		// is gone, and 1.5 s later he must be back with Podstrona at 4.
		for (int i = 0; i < 8 && org.Life > 0; i++) g.Do ("wait 1");
		Assert.Null (g.Player);
		g.Do ("wait 1.5");
		Assert.NotNull (g.Player);
		Assert.Equal (4, org.Podstrona);
		Assert.False (g.Printed ("has no receiver"));
	}
}
