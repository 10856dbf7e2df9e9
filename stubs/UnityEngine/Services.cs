// Stand-in for the Unity engine's services: Time driven by the frame loop, Input and Screen fed by the host, PlayerPrefs kept
// in a file, Debug, Application and AndroidJavaObject calls printed, Resources.Load giving blank placeholders.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime, time, realtimeSinceStartup, unscaledDeltaTime, timeSinceLevelLoad;
		public static float timeScale = 1, fixedDeltaTime = 0.02f;
		public static int frameCount;
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public int fingerId, tapCount;
		public Vector2 position, deltaPosition;
		public float deltaTime;
		public TouchPhase phase;
	}

	public enum KeyCode { None = 0, Escape = 27, Space = 32, Z = 122, X = 120, Menu = 319 }

	public static class Input
	{
		static List<Touch> touchList = new List<Touch> ();
		static HashSet<KeyCode> held = new HashSet<KeyCode> (), pressed = new HashSet<KeyCode> ();
		public static Vector3 acceleration;

		public static int touchCount { get { return touchList.Count; } }
		public static Touch[] touches { get { return touchList.ToArray (); } }
		public static Touch GetTouch (int i) { return touchList [i]; }
		public static Vector3 mousePosition { get { return touchList.Count > 0 ? (Vector3)touchList [0].position : Vector3.zero; } }
		public static bool GetKey (KeyCode k) { return held.Contains (k); }
		public static bool GetKeyDown (KeyCode k) { return pressed.Contains (k); }
		public static bool GetKey (string k) { return GetKey (Key (k)); }
		public static bool GetKeyDown (string k) { return GetKeyDown (Key (k)); }
		public static bool GetButton (string b) { return b == "Jump" && held.Contains (KeyCode.Space); }
		/// <summary>
		/// GetAxis always gives 0, and GetButton answers only for "Jump", held as Space, unlike
		/// Unity, which reads both from the input manager's set-up.
		/// </summary>
		public static float GetAxis (string a) { return 0; }
		/// <summary>
		/// A name that is not one of these keys becomes None, so GetKey gives false, unlike Unity,
		/// which throws on an unknown key name.
		/// </summary>
		static KeyCode Key (string k) { KeyCode c; return Enum.TryParse (k, true, out c) ? c : KeyCode.None; }

		// ---- host side: the start feeds touches and keys for the next frame
		static Queue<Touch> pending = new Queue<Touch> ();
		static List<KeyCode> keysNext = new List<KeyCode> ();
		/// <summary>Queues a touch (one finger) for the next frame.</summary>
		public static void FeedTouch (Vector2 pos, Vector2 delta, TouchPhase phase)
		{
			pending.Enqueue (new Touch { fingerId = 0, tapCount = 1, position = pos, deltaPosition = delta, phase = phase, deltaTime = Engine.FrameTime });
		}
		/// <summary>Holds a key down for the next frame.</summary>
		public static void FeedKey (KeyCode k) { keysNext.Add (k); }
		internal static void BeginFrame ()
		{
			touchList.Clear ();
			if (pending.Count > 0) touchList.Add (pending.Dequeue ());
			pressed = new HashSet<KeyCode> (keysNext.Where (k => !held.Contains (k)));
			held = new HashSet<KeyCode> (keysNext);
			keysNext.Clear ();
		}
	}

	public static class Screen
	{
		public static int width = 480, height = 800;
	}

	public static class Debug
	{
		public static Action<string> Output = Console.WriteLine;
		public static void Log (object m) { Output (Convert.ToString (m)); }
		public static void LogError (object m) { Output ("Error: " + m); }
		public static void LogException (Exception e)
		{
			string at = (e.StackTrace ?? "").Split ('\n').FirstOrDefault () ?? "";
			Output ("Exception: " + e.GetType ().Name + ": " + e.Message + " " + at.Trim ());
		}
		public static void DrawRay (Vector3 a, Vector3 d) { }
		public static void DrawRay (Vector3 a, Vector3 d, Color c) { }
		public static void DrawRay (Vector3 a, Vector3 d, Color c, float t) { }
		public static void DrawLine (Vector3 a, Vector3 b) { }
		public static void DrawLine (Vector3 a, Vector3 b, Color c) { }
		public static void DrawLine (Vector3 a, Vector3 b, Color c, float t) { }
	}

	public static class Application
	{
		public static int targetFrameRate = -1;
		public static bool isQuitting;
		/// <summary>
		/// The value is always 0 in this stub, unlike Unity, which gives the index of the last
		/// level loaded.
		/// </summary>
		public static int loadedLevel { get { return 0; } }
		public static void OpenURL (string url) { Debug.Log ("Application.OpenURL(" + url + ")"); }
		public static void LoadLevel (string name) { Debug.Log ("Application.LoadLevel(" + name + ")"); Engine.levelToLoad = name; }
		/// <summary>
		/// The index is ignored: Engine.LoadedLevel is passed instead, unlike Unity, which loads
		/// the level at index i.
		/// </summary>
		public static void LoadLevel (int i) { LoadLevel (Engine.LoadedLevel); }
		public static void Quit ()
		{
			Debug.Log ("Application.Quit()");
			isQuitting = true;
			PlayerPrefs.Save ();
		}
	}

	public static class PlayerPrefs
	{
		/// <summary>The file the prefs are kept in; the PLAYERPREFS environment setting moves it.</summary>
		public static string Path = Environment.GetEnvironmentVariable ("PLAYERPREFS") ?? "playerprefs.json";
		static Dictionary<string, JsonElement> data;

		static Dictionary<string, JsonElement> Data {
			get {
				if (data == null)
					data = File.Exists (Path) ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>> (File.ReadAllText (Path)) : new Dictionary<string, JsonElement> ();
				return data;
			}
		}
		static void Set (string k, object v) { Data [k] = JsonSerializer.SerializeToElement (v); }
		public static void SetInt (string k, int v) { Set (k, v); }
		public static void SetFloat (string k, float v) { Set (k, v); }
		public static void SetString (string k, string v) { Set (k, v); }
		public static int GetInt (string k, int d = 0) { JsonElement e; return Data.TryGetValue (k, out e) && e.ValueKind == JsonValueKind.Number ? (int)e.GetDouble () : d; }
		public static float GetFloat (string k, float d = 0) { JsonElement e; return Data.TryGetValue (k, out e) && e.ValueKind == JsonValueKind.Number ? (float)e.GetDouble () : d; }
		public static string GetString (string k, string d = "") { JsonElement e; return Data.TryGetValue (k, out e) && e.ValueKind == JsonValueKind.String ? e.GetString () : d; }
		public static bool HasKey (string k) { return Data.ContainsKey (k); }
		public static void Save () { File.WriteAllText (Path, JsonSerializer.Serialize (Data, new JsonSerializerOptions { WriteIndented = true })); }
		/// <summary>Forgets what was read, so the next read comes from the file again (a new start).</summary>
		public static void Reload () { data = null; }
	}

	public static class Resources
	{
		static Dictionary<string, Object> assets = new Dictionary<string, Object> ();
		/// <summary>The host registers the prefabs the game loads by path, and the assets it loads untyped, of their own kind.</summary>
		public static void Register (string path, Object o) { assets [path] = o; }
		public static Object Load (string path) { Object o; return assets.TryGetValue (path, out o) ? o : Load (path, typeof (GameObject)); }
		public static Object Load (string path, Type t)
		{
			Object o;
			if (assets.TryGetValue (path, out o) && t.IsInstanceOfType (o)) return o;
			if (t == typeof (GameObject)) return Engine.MakeAsset (new GameObject (path));
			o = (Object)Activator.CreateInstance (t == typeof (Texture) ? typeof (Texture2D) : t);
			o.name = path;
			return o;
		}
		public static T Load<T> (string path) where T : Object { return (T)Load (path, typeof (T)); }
		public static void UnloadAsset (Object o) { }
		public static void UnloadUnusedAssets () { }
	}

	public static class GUI
	{
		/// <summary>What each object's OnGUI drew in the last frame, in order ("label \"text\"", "button \"text\"").</summary>
		public static Dictionary<GameObject, List<string>> drawn = new Dictionary<GameObject, List<string>> ();
		internal static GameObject drawing;
		static string pressed;
		public static void Label (Rect r, string text) { Draw ("label", text); }
		internal static void Draw (string kind, string text)
		{
			if (!drawn.ContainsKey (drawing)) drawn [drawing] = new List<string> ();
			drawn [drawing].Add (kind + " \"" + text + "\"");
		}
		/// <summary>Host entry point: a button drawn with this text answers true once, on the next OnGUI; false when none was drawn.</summary>
		public static bool Tap (string text)
		{
			if (!drawn.Values.Any (d => d.Contains ("button \"" + text + "\""))) return false;
			pressed = text;
			return true;
		}
		internal static bool Button (string text)
		{
			Draw ("button", text);
			if (text != pressed) return false;
			pressed = null;
			return true;
		}
	}

	public static class GUILayout
	{
		public static void Label (string text) { GUI.Label (new Rect (), text); }
		public static bool Button (string text) { return GUI.Button (text); }
		public static void BeginHorizontal () { }
		public static void EndHorizontal () { }
	}

	/// <summary>The game's Java plugin: each call is printed, and nothing is returned.</summary>
	public class AndroidJavaObject : IDisposable
	{
		string className;
		public AndroidJavaObject (string className, params object[] args) { this.className = className; }
		public void Call (string method, params object[] args) { Debug.Log ("AndroidJavaObject " + className + "." + method + "(" + string.Join (", ", args) + ")"); }
		public void CallStatic (string method, params object[] args) { Call (method, args); }
		public T Call<T> (string method, params object[] args) { Call (method, args); return default (T); }
		public void Dispose () { }
	}
	public class AndroidJavaClass : AndroidJavaObject { public AndroidJavaClass (string c) : base (c) { } }
}
