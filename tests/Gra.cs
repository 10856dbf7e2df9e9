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

	/// <summary>A first run, with these store items owned, whose first floors (ile of them) are rooms of one kind.</summary>
	public static Gra Pokoje (int wnetrze, int ile = 3, params int[] items)
	{
		Gra g = new Gra ().Do ("wait 1", "tap btnOkLeng");
		Org org = g.Get<Org> ("Org");
		foreach (int i in items) org.StorePlayerObj [i] = true;
		g.Do ("tap btnClickMenu4");
		while (org.numerPietra != -1) g.Do ("wait 0.02");
		return g.Wnetrze (wnetrze, ile);
	}

	/// <summary>The next floors stacked are rooms of one kind: Org's draw set as it would be before they are stacked.</summary>
	public Gra Wnetrze (int wnetrze, int ile = 1)
	{
		Org org = Get<Org> ("Org");
		org.WnetrzaId = wnetrze;
		org.IloscPozWnetrz = ile;
		return this;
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
