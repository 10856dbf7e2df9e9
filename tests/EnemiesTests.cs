// Job 11: enemies and hazards.
using UnityEngine;
using Xunit;

public class EnemiesTests
{
	/// <summary>A run whose first floors are police floors: Org's draw set as it would be before the floors are stacked.</summary>
	public static Gra PolicjaRun ()
	{
		Gra g = new Gra ().Do ("wait 1", "tap btnOkLeng", "tap btnClickMenu4");
		Org org = g.Get<Org> ("Org");
		while (org.numerPietra != -1) g.Do ("wait 0.02");
		org.WnetrzaId = 2;
		org.IloscPozWnetrz = 3;
		return g.Do ("wait 6", "tap tut1", "wait 3");
	}

	[Fact]
	public void ThePolicemanOnThePlayersFloorHitsHimDead ()
	{
		Gra g = PolicjaRun ();
		Assert.True (Host.Object ("dom0").GetComponent<dom> ().Polic [0].activeSelf);
		Assert.True (Org.Pzabity);
		Assert.Null (g.Player);
		Assert.True (Host.Object ("kosc0").activeSelf);
	}

	[Fact]
	public void TheHelicopterComesDownToThePlayerAndFires ()
	{
		Gra g = new Gra ().Run ();
		bool rakieta = false;
		for (int i = 0; i < 120 && !rakieta; i++)
			rakieta = g.Do ("wait 0.1").Player == null || Host.Object ("rakietaR(Clone)") != null || Host.Object ("raketaL(Clone)") != null;
		Assert.True (Host.Object ("heliS").transform.position.y < 0);
		Assert.True (rakieta);
	}
}
