// The start: a console host that does Unity's part. It builds the game's scene (Scena), runs the frame loop at 1/60 s and
// takes commands, one a line, from standard input or a file named on the command line.
using System;
using System.IO;
using System.Linq;
using UnityEngine;

public static class Program
{
	public static int Main (string[] args)
	{
		string file = args.FirstOrDefault (a => File.Exists (a));
		Host host = new Host (args.Contains ("organizer") ? Scena.Organizer : Scena.Main);
		TextReader input = file != null ? new StreamReader (file) : Console.In;
		string line;
		while ((line = input.ReadLine ()) != null && host.Do (line)) { }
		host.Quit ();
		return 0;
	}
}

/// <summary>Runs the commands of the start against the scene; the tests drive it the same way.</summary>
public class Host
{
	public Host (string scene)
	{
		// a new start: the game's static state begins as the program's own does
		foreach (Type t in typeof (Org).Assembly.GetTypes ()) {
			foreach (var f in t.GetFields (System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
				if (!f.IsLiteral && !f.IsInitOnly) f.SetValue (null, f.FieldType.IsValueType ? Activator.CreateInstance (f.FieldType) : null);
			if (t.TypeInitializer != null && !t.ContainsGenericParameters) t.TypeInitializer.Invoke (null, null);
		}
		PlayerPrefs.Reload ();
		Time.time = Time.realtimeSinceStartup = Time.frameCount = 0;
		Time.timeScale = 1;
		Time.fixedDeltaTime = 0.02f;
		Application.isQuitting = false;
		Input.acceleration = Vector3.zero;
		Engine.SceneBuilder = Scena.Build;
		Engine.LoadScene (scene);
	}

	/// <summary>Runs one command; false once the game has quit.</summary>
	public bool Do (string line)
	{
		string[] w = line.Trim ().Split (new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0 || w [0].StartsWith ("#")) return true;
		string arg = w.Length > 1 ? w [1].Trim () : "";
		switch (w [0]) {
		case "tap":
			GameObject g = GameObject.Find (arg);
			if (g == null && !GUI.Tap (arg)) Debug.Log ("tap: no active object or GUI button " + arg);
			else UICamera.Tap (g);
			Engine.Frame ();
			break;
		case "swipe":
			Vector2 d = arg == "up" ? Vector2.up : arg == "down" ? -Vector2.up : arg == "left" ? -Vector2.right : Vector2.right;
			Vector2 p = new Vector2 (Screen.width / 2, Screen.height / 2);
			Input.FeedTouch (p, Vector2.zero, TouchPhase.Began);
			for (int i = 1; i <= 4; i++) Input.FeedTouch (p + d * 40 * i, d * 40, TouchPhase.Moved);
			Input.FeedTouch (p + d * 160, Vector2.zero, TouchPhase.Ended);
			Frames (6);
			break;
		case "touch":
			float[] xy = arg.Split (' ').Select (v => float.Parse (v, System.Globalization.CultureInfo.InvariantCulture)).ToArray ();
			int held = xy.Length > 2 ? Mathf.RoundToInt (xy [2] / Engine.FrameTime) : 0;	// frames the finger stays down
			Input.FeedTouch (new Vector2 (xy [0], xy [1]), Vector2.zero, TouchPhase.Began);
			for (int i = 0; i < held; i++) Input.FeedTouch (new Vector2 (xy [0], xy [1]), Vector2.zero, TouchPhase.Stationary);
			Input.FeedTouch (new Vector2 (xy [0], xy [1]), Vector2.zero, TouchPhase.Ended);
			Frames (held + 2);
			break;
		case "key":
			Input.FeedKey (KeyCode.Escape);
			Engine.Frame ();
			break;
		case "tilt":
			Input.acceleration.x = float.Parse (arg, System.Globalization.CultureInfo.InvariantCulture);
			break;
		case "wait":
			Engine.RunSeconds (float.Parse (arg, System.Globalization.CultureInfo.InvariantCulture));
			break;
		case "show":
			Debug.Log (Show (arg));
			break;
		case "quit":
			return false;
		default:
			Debug.Log ("unknown command: " + line);
			break;
		}
		return !Application.isQuitting;
	}

	static void Frames (int n) { for (int i = 0; i < n; i++) Engine.Frame (); }

	/// <summary>Quits as the game would: PlayerPrefs are saved.</summary>
	public void Quit ()
	{
		if (!Application.isQuitting) Application.Quit ();
	}

	/// <summary>An object of the scene, active or not, by name or path.</summary>
	public static GameObject Object (string name)
	{
		return Engine.AllObjects ().FirstOrDefault (o => o.name == name || Path (o) == name || Path (o).EndsWith ("/" + name));
	}

	static string Path (GameObject g) { return g.transform.parent == null ? g.name : Path (g.transform.parent.gameObject) + "/" + g.name; }

	public static string Show (string name)
	{
		GameObject g = Object (name);
		if (g == null) return "show: no object " + name;
		string s = name + ": " + (g.activeInHierarchy ? "active" : "inactive") + " at " + g.transform.position;
		if (g.transform.localRotation != Quaternion.identity) s += " turned " + g.transform.localEulerAngles;
		UILabel l = g.GetComponent<UILabel> ();
		tk2dTextMesh t = g.GetComponent<tk2dTextMesh> ();
		UISprite sp = g.GetComponent<UISprite> ();
		if (l != null) s += " text \"" + l.text + "\"" + (l.font != null ? " font " + l.font.name : "");
		if (t != null) s += " text \"" + t.shownText + "\"";
		if (sp != null) s += " sprite " + sp.spriteName;
		AudioSource a = g.GetComponent<AudioSource> ();
		if (a != null) s += " clip " + (a.clip != null ? a.clip.name : "none") + (a.isPlaying ? " playing" : " stopped") + " volume " + a.volume;
		if (GUI.drawn.ContainsKey (g)) s += " drew " + string.Join (", ", GUI.drawn [g]);
		return s;
	}
}
