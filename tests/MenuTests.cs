// Jobs 1-4: start, language, sound and music, menu pages and exit.
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void FirstStartOpensTheLanguagePanelAndOkConfirmsIt ()
	{
		Gra g = new Gra ().Do ("wait 1");
		Assert.Contains ("active", g.Show ("jezykPanel(Clone)"));
		Assert.False (Host.Object ("AnchorDolSrodek").activeSelf);
		g.Do ("tap btnOkLeng", "wait 1");
		Assert.Null (Host.Object ("jezykPanel(Clone)"));
		Assert.True (Host.Object ("AnchorDolSrodek").activeSelf);
		g = g.Restart ().Do ("wait 1");
		Assert.Null (Host.Object ("jezykPanel(Clone)"));
	}

	[Fact]
	public void MenuPagesTurnTheWheel ()
	{
		Gra g = new Gra ().Do ("wait 1", "tap btnClickMenu2", "wait 2.5");
		Assert.Equal (45f, Host.Object ("MainMenu").transform.localEulerAngles.z, 1);
	}
}
