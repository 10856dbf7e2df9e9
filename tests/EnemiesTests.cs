// Job 11: enemies and hazards.
using UnityEngine;
using Xunit;

public class EnemiesTests
{
	/// <summary>A run whose first floors are police floors: Org's draw set as it would be before the floors are stacked.</summary>
	public static Gra PolicjaRun (string potem = "wait 3")
	{
		// Pokoje(2) sets WnetrzaId 2 for the first three floors; after "wait 6" the tut1 tap
		// answers the first tutorial, and potem sets how long the run goes on before the caller
		// checks it.
		return Gra.Pokoje (2).Do ("wait 6", "tap tut1", potem);
	}

	/// <summary>A returning player's run (tutorial seen) whose first floors are of one type; the player has just landed.</summary>
	static Gra Pietra (int wnetrze)
	{
		// Pokoje's default makes the first three floors of this type.
		Gra g = Gra.Pokoje (wnetrze);
		// Set after Pokoje has started the run but before the player is spawned; the loop below
		// then steps 0.1 s at a time until Player(Clone) exists.
		g.Get<Org> ("Org").tut1Byl = 1;
		while (g.Player == null) g.Do ("wait 0.1");
		return g;
	}

	/// <summary>Runs until the condition holds, or the time (seconds) is up.</summary>
	static bool Do (Gra g, float czas, System.Func<bool> warunek)
	{
		// The condition is checked before each 0.1 s step and once more at the end, so an
		// already-true condition returns with no wait; with czas 4 about 40 steps run at most.
		for (float t = 0; t < czas && !warunek (); t += 0.1f) g.Do ("wait 0.1");
		return warunek ();
	}

	[Fact]
	public void AStompBeatsAPolicemanHisBlastAndTheHitComboPopUp ()
	{
		// "wait 1.3" then a touch at 100 100 times the stomp onto the first policeman of dom0.
		Gra g = PolicjaRun ("wait 1.3").Do ("touch 100 100", "wait 0.3");
		Assert.False (Host.Object ("dom0").GetComponent<dom> ().Polic [0].activeSelf);
		Assert.Contains ("text \"1\"", g.Show ("HitCombo1/numerL"));
		// destrScore is static on Org, so 20 is what one beaten policeman adds in a fresh run.
		Assert.Equal (20f, Org.destrScore, 0);
	}

	[Fact]
	public void TheGrannySeesThePlayerAndThrowsHimUpTheShieldHeGetsBeatsHer ()
	{
		// Each Do below carries on from where the last stopped: atakuje within 4 s, then zabita
		// within 1 s, then the player thrown more than 2 units above her.
		Gra g = Pietra (3);
		BabciaN b = Host.Object ("dom0").GetComponent<dom> ().Babcia [0].GetComponent<BabciaN> ();
		Assert.True (Do (g, 4, () => b.atakuje));
		Assert.True (Do (g, 1, () => b.zabita));
		Assert.True (g.Printed ("babciaHit"));
		Assert.False (b.glowa.activeSelf);
		Assert.True (Do (g, 1, () => g.Player.transform.position.y > b.transform.position.y + 2));
		// the shield smashes the floor it meets
		Assert.True (Do (g, 3, () => !Host.Object ("dom0").transform.Find ("podloga").gameObject.activeSelf));
	}

	[Fact]
	public void VerticalLaserKillsThePlayerAndBreaks ()
	{
		Gra g = Pietra (8);
		GameObject l = Host.Object ("laserPoz(Clone)/laser");
		// With the robot hidden the player meets the laser alone.
		Host.Object ("laserPoz(Clone)/robot").SetActive (false);	// its robot, which the player would meet first
		Assert.True (Do (g, 4, () => g.Player == null));
		Assert.False (l.activeSelf);
		// zabity lives on ObslLasera, the laser's parent.
		Assert.True (l.transform.parent.GetComponent<ObslLasera> ().zabity);
	}

	[Fact]
	public void TheLasersRobotTouchedByThePlayerBlowsUp ()
	{
		Gra g = Pietra (8);
		GameObject r = Host.Object ("laserPoz(Clone)/robot");
		Assert.True (Do (g, 2, () => !r.activeSelf));
		// The robot's blast is a bomba3 of wielkosc 2 placed exactly at the static Org.Boom3Poz.
		Assert.Contains (Object.FindObjectsOfType (typeof (bomba3)), b => ((bomba3)b).wielkosc == 2 && ((bomba3)b).transform.position == Org.Boom3Poz);
		Assert.Equal (-1f, Org.Boom3Poz.y, 1);
	}

	[Fact]
	public void TheLaserTurretsShotShocksAndShrinksThePlayer ()
	{
		Gra g = Pietra (6);
		// The turret's shot appears as kula(Clone); the test waits for it before looking for the
		// shrink.
		Assert.True (Do (g, 4, () => Host.Object ("kula(Clone)") != null));
		Assert.True (Do (g, 3, () => g.Player.GetComponent<You> ().Pomniejsz));
		Assert.True (Host.Object ("Player(Clone)/por1").activeSelf);
	}

	[Fact]
	public void TheLaserTurretFiresOnceAChargeAndRestsAfterIt ()
	{
		Gra g = Pietra (6);
		Assert.True (Do (g, 4, () => Host.Object ("kula(Clone)") != null));
		// Takes the first LaserZmniejsz whose strzala flag is set, the turret that just fired.
		LaserZmniejsz z = (LaserZmniejsz)System.Linq.Enumerable.First (Object.FindObjectsOfType (typeof (LaserZmniejsz)), l => ((LaserZmniejsz)l).strzala);
		g.Do ("wait 1");
		// its glow has faded out; the counter falls before the next charge
		Assert.False (Do (g, 2.5f, () => z.FireB));
	}

	[Fact]
	public void HomerSeesThePlayerAndGetsUpTheRemotesBeamShocksHimDead ()
	{
		Gra g = Pietra (11);
		Homer h = Object.FindObjectOfType<Homer> ();
		Assert.True (Do (g, 3, () => h.ide));
		Assert.True (h.zlaGlowa.activeSelf);
		// Passes on death or on por2 showing; the next assert requires the player alive, so por2
		// must have shown first.
		Assert.True (Do (g, 4, () => g.Player == null || Host.Object ("Player(Clone)/por2").activeSelf));
		Assert.NotNull (g.Player);
		Assert.True (Do (g, 1.5f, () => g.Player == null));
	}

	[Fact]
	public void AJumpLandingOnHomerBeatsHim ()
	{
		// The 1.1 s wait times the jump to land on Homer; the TV test below waits 0.9 s and the
		// player does not beat him there.
		Gra g = Pietra (11).Do ("wait 1.1", "touch 100 100");
		Homer h = Object.FindObjectOfType<Homer> ();
		Assert.True (Do (g, 0.6f, () => !h.gameObject.activeSelf));
		Assert.NotNull (g.Player);
	}

	[Fact]
	public void TheTvFallsToHomerAndHeThrowsItAtThePlayer ()
	{
		Gra g = Pietra (11).Do ("wait 0.9", "touch 100 100");
		Homer h = Object.FindObjectOfType<Homer> ();
		Assert.True (Do (g, 2, () => h.bedeRzuc));
		// The prop that falls to Homer is the one named CC_TV1.
		Assert.Equal ("CC_TV1", h.tvMy.name);
		Assert.True (Do (g, 1.5f, () => h.tvMy.GetComponent<wLocieKill> ().wLocie));
		// A thrown prop is unparented from Homer and moves faster than 0.5.
		Assert.Null (h.tvMy.transform.parent);
		Assert.True (h.tvMy.GetComponent<Rigidbody> ().velocity.magnitude > 0.5f);
	}

	[Fact]
	public void HomerThrowsAnyPropThatFallsToHim ()
	{
		Gra g = Pietra (11);
		Homer h = Object.FindObjectOfType<Homer> ();
		// a fridge crate of a floor below, as if it fell to him
		GameObject skrzynia = System.Linq.Enumerable.First (Engine.AllObjects (), o => o.name == "Lodowka" && o.activeInHierarchy);
		Assert.True (Do (g, 3, () => h.ide));
		skrzynia.transform.position = h.czujnikTv.transform.position;
		skrzynia.transform.rotation = Quaternion.Euler (0, 0, 180);   // lying upside down
		Assert.True (Do (g, 2, () => h.bedeRzuc));
		Assert.Same (skrzynia, h.tvMy);
		Assert.True (Do (g, 1.5f, () => skrzynia.GetComponent<wLocieKill> ().wLocie));
		// One short step so the throw's velocity has been applied before it is checked.
		g.Do ("wait 0.05");
		// The product is positive only when the velocity's x and the offset to the player share a
		// sign.
		Assert.True (skrzynia.GetComponent<Rigidbody> ().velocity.x * (Org.PozYou.x - skrzynia.transform.position.x) > 0);   // thrown at the player
		// Printed matches substrings, so "xception" catches any logged exception whatever its
		// first letter.
		Assert.False (g.Printed ("xception"));
	}

	[Fact]
	public void TheHelicopterComesDownToThePlayerAndFires ()
	{
		Gra g = new Gra ().Run ();
		bool rakieta = false;
		// Up to 120 steps of 0.1 s (12 s); the loop stops on the player's death or either rocket
		// clone appearing.
		for (int i = 0; i < 120 && !rakieta; i++)
			rakieta = g.Do ("wait 0.1").Player == null || Host.Object ("rakietaR(Clone)") != null || Host.Object ("raketaL(Clone)") != null;
		Assert.True (Host.Object ("heliS").transform.position.y < 0);
		Assert.True (rakieta);
	}
}
