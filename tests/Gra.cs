// Drives the start's scene through the start's own commands, as a player would, and keeps what it printed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class Gra : IDisposable
{
	public readonly List<string> Log = new List<string> ();
	public Host Host;
	readonly string prefs;

	/// <summary>A new start with no saved data, or with the prefs file of an earlier start.</summary>
	public Gra (string prefsFile = null, string scene = Scena.Main)
	{
		prefs = prefsFile ?? Path.Combine (Path.GetTempPath (), "prefs-" + Guid.NewGuid () + ".json");
		PlayerPrefs.Path = prefs;
		Debug.Output = Log.Add;
		UnityEngine.Random.seed = 7;
		Host = new Host (scene);
	}

	public Gra Do (params string[] commands)
	{
		foreach (string c in commands) Host.Do (c);
		return this;
	}

	/// <summary>A new player's first run: the language confirmed, page 4 tapped, the intro and the first two tutorials answered.</summary>
	public Gra Run ()
	{
		return Do ("wait 1", "tap btnOkLeng", "tap btnClickMenu4", "wait 6", "tap tut1", "wait 4", "tap tut2", "wait 1");
	}

	/// <summary>A run whose first floors are rooms of one kind: Org's draw set as it would be before the floors are stacked.</summary>
	public static Gra Pokoje (int wnetrze)
	{
		Gra g = new Gra ().Do ("wait 1", "tap btnOkLeng", "tap btnClickMenu4");
		Org org = g.Get<Org> ("Org");
		while (org.numerPietra != -1) g.Do ("wait 0.02");
		org.WnetrzaId = wnetrze;
		org.IloscPozWnetrz = 3;
		return g;
	}

	public GameObject Player { get { return Host.Object ("Player(Clone)"); } }

	public string Show (string name) { return Host.Show (name); }
	public bool Printed (string text) { return Log.Any (l => l.Contains (text)); }
	public T Get<T> (string name) where T : Component { return Host.Object (name).GetComponent<T> (); }

	/// <summary>Quits as the game would and starts again on the same saved data.</summary>
	public Gra Restart ()
	{
		Host.Quit ();
		return new Gra (prefs);
	}

	public void Dispose () { Debug.Output = Console.WriteLine; }
}
