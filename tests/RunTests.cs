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
	}
}
