// Job 8: bombs and blasts, each from what sets it off in a run.
using System.Linq;
using UnityEngine;
using Xunit;

public class BombsTests
{
	/// <summary>The slabs of floor dom{i}.</summary>
	static GameObject[] Plyty (int i)
	{
		return Host.Object ("dom" + i).GetComponentsInChildren<BoxCollider> (true).Where (c => c.name == "podloga").Select (c => c.gameObject).ToArray ();
	}

	[Theory]
	[InlineData (2, "Policjant")]
	[InlineData (0, "CC_pralka")]
	public void ABeatenPolicemanAndABrokenWashersBallsLeaveBombsThatBreakTheFloor (int wnetrze, string nazwa)
	{
		Gra g = Gra.Pokoje (wnetrze).Do ("wait 6", "tap tut1");
		GameObject cel = Host.Object ("objElem2").GetComponentsInChildren<Transform> ().Select (t => t.gameObject).First (o => o.name == nazwa);
		GameObject[] plyty = Plyty (2);
		// the radiation blast only sends Dostalem: it breaks no slab itself
		Object.Instantiate (g.Get<Org> ("Org").Player.GetComponent<You> ().BombPromi, cel.transform.position, Quaternion.identity);
		g.Do ("wait 1.5");
		Assert.False (cel != null && cel.activeInHierarchy);
		Assert.Contains (plyty, p => !p.activeSelf);
	}

	[Fact]
	public void ABrokenTvsBlastPushesThePropsBesideItAway ()
	{
		Gra g = new Gra ().Run ();
		// the first floor's TV with a stool on its left and a piggy bank on its right, broken as a blast breaks it
		Host.Object ("CC_TV1").SendMessage ("Dostalem");
		g.Do ("wait 0.05");
		Assert.True (g.Get<Rigidbody> ("CC_Stolek").velocity.x < -0.5f);
		Assert.True (g.Get<Rigidbody> ("KrowkaBanka").velocity.x > 0.5f);
	}

	[Fact]
	public void TheHelicoptersRocketBlowsUpWhereItHitsThePlayer ()
	{
		Gra g = new Gra ().Run ();
		// the right-hand rocket, flying left, fired level with the player
		GameObject r = (GameObject)Object.Instantiate (Host.Object ("heliS").GetComponent<helikopter> ().rakietaR, g.Player.transform.position + new Vector3 (1, 0.05f, 0), Quaternion.identity);
		g.Do ("wait 0.7");
		Assert.True (Org.Pzabity);
		// the explosion ring goes off where the rocket stopped, and its bomb breaks the floor there
		Assert.True (Vector3.Distance (g.Get<Org> ("Org").Boom3Obj [Org.IDBoom3].transform.position, r.transform.position) < 0.01f);
		Assert.Contains (Plyty (0), s => !s.activeSelf);
	}

	[Fact]
	public void TheMetalFloorHoldsTheLandingTillItsBarrelIsKnockedEnoughAndThenBlowsItOpen ()
	{
		Gra g = new Gra ().Run ();
		Achiv.instance.WylosowaneMis [0] = 17;   // both metal bomb missions drawn
		Achiv.instance.WylosowaneMis [1] = 28;
		// the metal room drawn for the next floor stacked (the draw allows it from floor 150 on)
		Org org = g.Wnetrze (9).Get<Org> ("Org");
		org.MetalNalicz = 0;
		for (int i = 0; i < 80 && org.pietro < 6; i++) g.Do (i % 8 == 0 ? "touch 240 400" : "wait 0.1");
		bombaMetal b = Host.Object ("dom18").GetComponent<dom> ().MetaloweObj.GetComponentInChildren<bombaMetal> ();
		for (int i = 0; i < 60 && !b.odpalony; i++) g.Do (i % 8 == 0 ? "touch 240 400" : "wait 0.1");
		Assert.True (b.odpalony);
		Assert.Equal (1, org.Mision17);   // counted once for the two missions
		Assert.Equal (6f, org.pietro);
		Assert.True (Plyty (18).All (s => s.activeSelf));
		g.Do ("wait 3.1");
		Assert.True (b == null);
		Assert.Contains (Plyty (18), s => !s.activeSelf);
	}
}
