// Jobs 9-10: power-ups picked up on the floors, and the bonus floors (pool, casino).
using UnityEngine;
using Xunit;

public class BonusTests
{
	/// <summary>Smashes down until the player reaches the floor or the time runs out.</summary>
	static void Smash (Gra g, float floor, int tries = 12)
	{
		Org org = g.Get<Org> ("Org");
		for (int i = 0; i < tries && org.pietro < floor && g.Player != null; i++) g.Do ("touch 240 400", "wait 1.6");
	}

	[Fact]
	public void TheBathRoomGivesABoosterThatSmashesFloorsForTwoSeconds ()
	{
		Gra g = new Gra ().Run ();
		Org org = g.Get<Org> ("Org");
		org.WnetrzaId = 1;
		org.IloscPozWnetrz = 1;
		Smash (g, 5);
		You y = g.Player.GetComponent<You> ();
		for (int i = 0; i < 200 && !y.dopalacz; i++) g.Do (i % 32 == 0 ? "touch 240 400" : "wait 0.05");
		Assert.True (Org.Dopalacz);
		float floor = org.pietro;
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
		org.KasynoPiOld = (int)org.numerPietra + 1;
		Smash (g, 5);
		Assert.NotNull (Host.Object ("Basen(Clone)"));
		bool dived = false;
		for (int k = 0; k < 8 && org.pietro < 9; k++) {
			g.Do ("touch 240 400");
			for (int i = 0; i < 32; i++) dived |= g.Do ("wait 0.05").Get<Org> ("Org").Wwodzie;
		}
		Assert.True (dived);
		Assert.False (org.Wwodzie);
		Assert.True (org.pietro >= 9);
	}
}
