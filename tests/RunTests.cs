// Jobs 5-8: start a run, control the player, smash the tower.
using UnityEngine;
using Xunit;

public class RunTests
{
	[Fact]
	public void PageFourStartsARunWithThePlayerOnTheTowerAndTheCameraOnHim ()
	{
		Gra g = new Gra ().Do ("wait 1", "tap btnOkLeng", "tap btnClickMenu4", "wait 6");
		Assert.False (Host.Object ("MainMenu").activeSelf);
		Assert.Equal (4, g.Get<Org> ("Org").Podstrona);
		Assert.NotNull (g.Player.GetComponent<You> ());
		Assert.True (Host.Object ("dom5").activeSelf);
		Assert.Same (g.Player.transform, g.Get<SmoothFollow> ("camHolder").targetTrans);
	}

	[Fact]
	public void ATouchJumpsAndTheLandingSmashesThroughTheFloor ()
	{
		Gra g = new Gra ().Run ();
		float y = g.Player.transform.position.y;
		g.Do ("touch 240 400", "wait 0.15");
		Assert.True (g.Player.transform.position.y > y + 0.1f);
		g.Do ("wait 1.5");
		Assert.True (g.Player.transform.position.y < y - 1);
		Assert.Equal (1f, g.Get<Org> ("Org").pietro);
		Assert.Equal ("1", g.Get<UILabel> ("labMetry").text);
	}

	[Fact]
	public void DebrisPressingOnThePlayerLeavesHimInThePlane ()
	{
		Gra g = new Gra ().Run ();
		GameObject s = Host.Object ("skrawek0");   // a piece of debris, as a smash throws them, touching him from the front
		s.transform.position = g.Player.transform.position + new Vector3 (0, 0, 0.1f);
		s.SetActive (true);
		g.Do ("wait 0.3");
		Assert.Equal (0f, g.Player.transform.position.z);
	}

	[Fact]
	public void DebrisLyingOnThePlayersHeadRisesWithHisJump ()
	{
		Gra g = new Gra ().Run ();
		GameObject s = Host.Object ("skrawek0");   // a piece of debris come to rest on his head, a little ahead of him
		s.transform.position = g.Player.transform.position + new Vector3 (0.08f, 0.17f, 0);
		s.SetActive (true);
		float y = s.transform.position.y;
		g.Do ("touch 240 400", "wait 0.1");
		Assert.True (s.transform.position.y > y + 0.05f);
		Assert.True (g.Player.GetComponent<You> ().BedzieBoom);
	}

	[Fact]
	public void APoundsBlastByTheWallBreaksTheSlabAndLeavesTheWallStanding ()
	{
		Gra g = new Gra ().Run ();
		Vector3 p = g.Player.transform.position + new Vector3 (1.8f - g.Player.transform.position.x, -0.2f, 0);
		Org.BomZiem (p, Quaternion.identity);   // where the smasher lands by the right wall
		g.Do ("wait 0.7");
		foreach (GameObject o in Engine.AllObjects ())
			if (o.transform.parent != null && o.transform.parent.gameObject.activeInHierarchy && Mathf.Abs (o.transform.position.y - p.y) < 2) {
				if (o.name == "sciana") Assert.True (o.activeSelf);
				if (o.name == "podloga" && Mathf.Abs (o.transform.position.y - p.y) < 0.3f && o.transform.position.x > 1) Assert.False (o.activeSelf);
			}
	}

	[Fact]
	public void WhatIsPressedIntoTheWallSlidesDownPastTheJoinOfItsStoreys ()
	{
		Gra g = new Gra ().Run ();
		Transform dom = Host.Object ("dom0").transform;
		foreach (Transform t in dom) if (t.name == "podloga" && t.position.x > 1) t.gameObject.SetActive (false);   // the slab by the wall broken
		float seam = dom.position.y - Scena.Pietro;
		GameObject s = Host.Object ("skrawek0");
		s.transform.position = new Vector3 (2.05f, seam + 0.05f, 0);   // against the right wall, where its storeys join
		s.SetActive (true);
		Rigidbody r = s.GetComponent<Rigidbody> ();
		for (int i = 0; i < 30; i++) {
			r.velocity = new Vector3 (1, r.velocity.y, 0);
			g.Do ("wait 0.0166");
		}
		Assert.True (s.transform.position.y < seam - 0.3f);
	}

	[Fact]
	public void ABlastBreaksThePropsWhoseCoinsTheRunCollects ()
	{
		Gra g = new Gra ().Run ();
		// the explosion a broken TV or gas cooker sets off, at the TV of the first floor's furniture
		GameObject tv = Host.Object ("CC_TV1");
		Org.Boom3Poz = tv.transform.position;
		Org.Boom3size = 2;
		Org.Boom3 ();
		g.Do ("wait 1.5");
		Assert.True (tv == null);
		Assert.True (End.DestructScore > 0);
		Assert.True (End.CollectedCoins > 0);
		Assert.Equal (End.CollectedCoins.ToString (), g.Get<UILabel> ("MoneyinGame").text);
	}

	[Theory]
	[InlineData ("bombaMega", false)]
	[InlineData ("BombPromi", true)]
	public void ThePlayersBlastsBreakThePropsTheyReachAndTheMegaBombTheFloorToo (string bomb, bool slabLeft)
	{
		Gra g = new Gra ().Run ();
		GameObject stolek = Host.Object ("CC_Stolek");
		GameObject b = (GameObject)typeof (You).GetField (bomb).GetValue (g.Player.GetComponent<You> ());
		Object.Instantiate (b, stolek.transform.position, Quaternion.identity);
		g.Do ("wait 0.6");
		Assert.True (stolek == null);
		// the slab the stool stood on (the first of dom0's four)
		Assert.Equal (slabLeft, Host.Object ("dom0").transform.Find ("podloga").gameObject.activeSelf);
	}

	[Fact]
	public void TheCoinsOfARunEndedFromThePauseBarAreSavedAndLoadedOnTheNextStart ()
	{
		Gra g = Gra.Pokoje (4);   // the first floors are coin rooms
		Org org = g.Get<Org> ("Org");
		g.Do ("wait 6", "tap tut1", "wait 4", "tap tut2", "wait 1", "touch 240 400", "wait 1.6", "touch 240 400", "wait 1.6");
		float monety = End.CollectedCoins;
		Assert.True (monety > 0);
		g.Do ("tap btnPauza", "tap btnKoniecG", "wait 7");
		Assert.Equal (monety, org.TotalCoins);
		Assert.Equal (monety, g.Restart ().Get<Org> ("Org").TotalCoins);
	}
}
