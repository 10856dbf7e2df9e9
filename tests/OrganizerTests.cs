// Jobs 22-23 and job 11's robots and fire: the second player system (Organizer, PlayerMoj), its enemies and hazards, and
// the frame-rate counters and sample scripts, in the organizer scene.
// Touches at y 100: x 60 walks left, 180 walks right, 300 fires (picks up, throws, hoses), 420 jumps.
// Waits are whole tenths, so every touch's lift-off frame has a physics step and the player sees the press.
using System.Linq;
using UnityEngine;
using Xunit;

public class OrganizerTests
{
	/// <summary>
	/// World position of the named object, used for every place check below.
	/// </summary>
	static Vector3 At (string name) { return Host.Object (name).transform.position; }

	[Fact]
	public void PlayerWalksJumpsPicksUpAimsAndThrows ()
	{
		// One tap at x 180 moves the player between 0.1 and 1 unit right in 0.4 s.
		Gra g = new Gra (null, Scena.Organizer).Do ("wait 0.3", "touch 180 100", "wait 0.4");
		Assert.InRange (At ("PlayerKont").x, 0.1f, 1f);
		g.Do ("touch 420 100", "wait 0.2");
		Assert.True (At ("PlayerKont").y > 1.2f);
		// After landing, fire at x 300 picks up Skrzynka, which is reparented under nosidlo.
		g.Do ("wait 0.6", "touch 300 100", "wait 0.2");
		Assert.Equal ("nosidlo", Host.Object ("Skrzynka").transform.parent.name);
		// A touch high and to the right places the aim marker Cel up and right of the player.
		g.Do ("touch 400 600");
		Assert.True (At ("Cel").x > At ("PlayerKont").x && At ("Cel").y > 2);
		g.Do ("touch 300 100 0.7", "wait 0.4");	// the throw's power is the meter's, 0.7 after 0.7 s
		Assert.Null (Host.Object ("Skrzynka").transform.parent);
		// Released, the box flies more than 1 unit right of the player and above y 2.
		Assert.True (At ("Skrzynka").x > At ("PlayerKont").x + 1 && At ("Skrzynka").y > 2);
	}

	[Theory]
	[InlineData ("0.4", 0.4f)]	// the meter fills from 0 to 1 in a second
	[InlineData ("1.6", 0.4f)]	// then counts down from 1
	public void HeldFireChargesTheThrowOnTheMeter (string held, float moc)
	{
		// The third touch argument is the hold time; held 1.6 s the meter fills to 1 at 1 s, then
		// counts down 0.6 to 0.4, the same as holding 0.4 s.
		Gra g = new Gra (null, Scena.Organizer).Do ("wait 0.3", "touch 300 100", "wait 0.2", "touch 300 100 " + held, "wait 0.1");
		PlayerMoj p = g.Get<PlayerMoj> ("PlayerKont");
		Assert.Null (Host.Object ("Skrzynka").transform.parent);
		Assert.Equal (moc, p.moc, 0.1f);
		// The arrow's prel child shows the power as its y scale, exactly equal to moc.
		Assert.Equal (p.moc, p.strzalka.transform.Find ("prel").localScale.y);
	}

	[Fact]
	public void FallingPlayerKeepsItsSmasherOn ()
	{
		// After 0.06 s the player is already falling; six checks 0.02 s apart each need downward
		// speed over 0.05 and zgniatacz active.
		Gra g = new Gra (null, Scena.Organizer).Do ("wait 0.06");
		PlayerMoj p = g.Get<PlayerMoj> ("PlayerKont");
		for (int i = 0; i < 6; i++) {
			Assert.True (p.GetComponent<Rigidbody> ().velocity.y < -0.05f && p.zgniatacz.activeSelf);
			g.Do ("wait 0.02");
		}
	}

	[Fact]
	public void TestScriptEasesBackToZeroEachTime ()
	{
		Gra g = new Gra (null, Scena.Organizer).Do ("wait 0.5");
		test t = g.Get<test> ("test");
		for (int i = 0; i < 2; i++) {
			// Each pass: integerr 0 sends liczba near 0.8 after 0.1 s and to exactly 0 by 0.6 s;
			// integerr 1 then readies the second pass.
			t.integerr = 0;
			g.Do ("wait 0.1");
			Assert.Equal (0.8f, t.liczba, 0.1f);
			g.Do ("wait 0.5");
			Assert.Equal (0f, t.liczba);
			t.integerr = 1;
			g.Do ("wait 0.3");
		}
	}

	[Fact]
	public void CameraKeepsItsDistanceWhileThePlayerStands ()
	{
		new Gra (null, Scena.Organizer).Do ("wait 5");
		// Checked to one decimal: the camera sits 10 units behind the player after 5 s standing.
		Assert.Equal (-10f, At ("Main Camera").z - At ("PlayerKont").z, 1);
	}

	[Fact]
	public void HeldTouchWalksThePlayerAndBack ()
	{
		// Held 0.2 s, a right touch carries the player past x 1.5, and a left one brings him back
		// below 0.5.
		Gra g = new Gra (null, Scena.Organizer).Do ("wait 1", "touch 180 100 0.2", "wait 0.3");
		Assert.True (At ("PlayerKont").x > 1.5f);
		g.Do ("touch 60 100 0.2", "wait 0.3");
		Assert.True (At ("PlayerKont").x < 0.5f);
	}

	[Fact]
	public void ShotPlayerDropsWhatItCarriesLeavesBonesAndRespawnsAtTheCheckpoint ()
	{
		// The box is picked up at 1 s; three seconds of standing get the player shot.
		Gra g = new Gra (null, Scena.Organizer).Do ("wait 1", "touch 300 100", "wait 0.2");
		Assert.Equal ("nosidlo", Host.Object ("Skrzynka").transform.parent.name);
		g.Do ("wait 3");
		Assert.Null (Host.Object ("Skrzynka").transform.parent);
		Assert.True (Host.Object ("kosci0").activeSelf);
		g.Do ("wait 1");
		// He respawns at x -0.8, and camHolder's SmoothFollow targets his transform again.
		Assert.Equal (-0.8f, At ("PlayerKont").x, 2);
		Assert.Same (Host.Object ("PlayerKont").transform, Host.Object ("camHolder").GetComponent<SmoothFollow> ().targetTrans);
	}

	[Fact]
	public void CountersSamplesAndTestScriptsDoWhatTheirCodeSays ()
	{
		// Both test buttons are tapped after 1.2 s so the counters have run.
		Gra g = new Gra (null, Scena.Organizer).Do ("wait 1.2", "tap btnTest", "tap btn2test");
		Assert.Contains ("text \"FPS: 60.00\"", g.Show ("fpsLabel"));
		Assert.NotEqual (-1000f, At ("MoveSample").x, 1);
		Assert.NotEqual (Quaternion.identity, Host.Object ("RotateSample").transform.rotation);
		Assert.Equal (3f, Host.Object ("testKubelek").transform.localPosition.y, 1);
		Assert.Equal (1f, g.Get<test> ("test").liczba, 1);
		Assert.Equal (1f, g.Get<statTest> ("statTest").liczba);
		// KasaMn reads 14000 after the taps.
		Assert.Equal (14000f, g.Get<ObslugaStoreCS> ("ObslugaStoreCS").KasaMn);
	}

	[Fact]
	public void ShowPrintsWhatOnGuiDrewAndTapPressesItsButton ()
	{
		Gra g = new Gra (null, Scena.Organizer).Do ("wait 1.2");
		// Show lists OnGUI draws: a label for fps2 and a button for SampleInfo; tap takes a
		// button's caption, here the URL, and presses it.
		Assert.Contains ("drew label \"FPS: 60.00\"", g.Show ("fps2"));
		Assert.Contains ("button \"http://itween.pixelplacement.com\"", g.Show ("SampleInfo"));
		g.Do ("tap http://itween.pixelplacement.com");
		Assert.True (g.Printed ("Application.OpenURL(http://itween.pixelplacement.com)"));
	}

	[Fact]
	public void ThrownBoxBeatsARobotAndTheNextOneSeesShootsAndKillsThePlayer ()
	{
		// Pick up, aim at 400 390, throw with 0.7 power, step right, then 1.8 s for the box to
		// beat robotEnemy.
		Gra g = new Gra (null, Scena.Organizer).Do ("wait 0.3", "touch 300 100", "wait 0.2", "touch 400 390", "touch 300 100 0.7", "touch 180 100", "wait 1.8");
		Assert.Null (Host.Object ("robotEnemy"));
		// The beaten robot's coin lies at x 6, checked to within 0.5.
		Assert.Equal (6, At ("Moneta(Clone)").x, 0);
		Assert.True (g.Printed ("Strzaaaal"));
		g.Do ("wait 0.4");
		Assert.True (Host.Object ("kosci0").activeSelf);
		// The fatal shot lies left of x -1.
		Assert.True (At ("PociskRoboci").x < -1);	// not the shot from the left
		Assert.False (Host.Object ("ludekUfo").activeSelf);
	}

	[Fact]
	public void TheCanThrownInTheBinSetsOffTheChainThatEndsWithTheRobotsOut ()
	{
		// Thirty taps at x 60 walk the player left to the can.
		Gra g = new Gra (null, Scena.Organizer).Do ("wait 1").Do (Enumerable.Repeat ("touch 60 100", 30).ToArray ());
		// Pick up, aim at 150 600, throw; soda1 is gone once it lands in the bin.
		g.Do ("touch 300 100", "wait 0.1", "touch 150 600", "touch 300 100", "wait 0.2");
		Assert.Null (Host.Object ("soda1"));
		// 22 s for the chain to run until the first robots leave.
		g.Do ("wait 22");
		Assert.True (Host.Object ("roboWychodzace1").activeSelf);
		Assert.False (Host.Object ("roboWychodzace2").activeSelf);
		// At the end the follow damp reads 20 and the camera is back at z -10.
		Assert.Equal (20, g.Get<SmoothFollow> ("camHolder").damp);
		Assert.Equal (-10f, At ("Main Camera").z, 1);
	}

	[Fact]
	public void FireGreysTheFloorAndTheTappedHosePutsItOutForACoin ()
	{
		// Two steps left; the fire makes the floor sprite's red channel 0.5.
		Gra g = new Gra (null, Scena.Organizer).Do ("wait 1", "touch 60 100", "wait 0.2", "touch 60 100", "wait 0.2");
		Assert.Equal (0.5f, g.Get<tk2dSprite> ("Podloga").color.r);
		// Fifteen fire taps work the hose until ogien.koniec is set, leaving a coin at x -2.5.
		g.Do (Enumerable.Repeat ("touch 300 100", 15).ToArray ());
		Assert.True (g.Get<ogien> ("ogien").koniec);
		Assert.Equal (-2.5f, At ("Moneta(Clone)").x, 1);
	}

	[Fact]
	public void ABoxThrownThroughARobotThudsOnItAndAgainWhereItLands ()
	{
		// Aimed at 400 410, unlike the 390 above, so the box passes through the robot.
		Gra g = new Gra (null, Scena.Organizer).Do ("wait 0.3", "touch 300 100", "wait 0.2", "touch 400 410", "touch 300 100 0.7", "wait 0.8");
		Assert.Null (Host.Object ("robotEnemy"));
		// The volume after the hit on the robot is kept to compare with the landing thud 0.6 s
		// later, when the box rests at y 0.25.
		float hit = g.Get<AudioSource> ("AudioSource3").volume;
		g.Do ("wait 0.6");
		Assert.Equal (0.25f, At ("Skrzynka").y, 2);
		Assert.NotEqual (hit, g.Get<AudioSource> ("AudioSource3").volume);
	}
}
