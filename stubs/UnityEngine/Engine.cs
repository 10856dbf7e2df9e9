// Stand-in for the Unity engine's player loop, and the small host-facing driver (load a scene, run frames) used by play/ and the tests.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static List<GameObject> roots = new List<GameObject> ();
		internal static List<Object> destroyQueue = new List<Object> ();
		static List<Coroutine> running = new List<Coroutine> ();
		static List<KeyValuePair<float, Action>> timers = new List<KeyValuePair<float, Action>> ();
		internal static bool loading;
		static float fixedAccumulator;
		static long yields;
		internal static string levelToLoad;
		public const float FrameTime = 1f / 60f;

		/// <summary>Builds a scene: the host's builder runs, then unassigned references are filled and every active object wakes.</summary>
		public static Action<string> SceneBuilder;
		public static string LoadedLevel = "";

		public static void LoadScene (string name)
		{
			foreach (GameObject g in roots.ToArray ()) DestroyNow (g);
			roots.Clear (); version++; running.Clear (); timers.Clear (); destroyQueue.Clear ();
			Physics.contacts.Clear ();
			LoadedLevel = name;
			Time.timeSinceLevelLoad = 0;
			fixedAccumulator = 0;
			loading = true;
			prefabs.Clear ();
			try { SceneBuilder (name); }
			finally { loading = false; }
			List<GameObject> all = AllObjects ().ToList ();
			SceneFill.Fill (all);
			foreach (GameObject p in prefabs.ToArray ())
				SceneFill.Fill (p.transform.GetComponentsInChildren<Transform> (true).Select (t => t.gameObject).ToList ());
			foreach (GameObject g in all) g.awoken = true;
			foreach (GameObject g in all) if (g.activeInHierarchy) foreach (Component c in g.components.ToArray ()) Awaken (c);
			foreach (Animation a in Active<Animation> ()) if (a.playAutomatically) a.Play ();
		}

		/// <summary>Runs one frame of 1/60 s.</summary>
		public static void Frame ()
		{
			Time.unscaledDeltaTime = FrameTime;
			// Every frame advances exactly 1/60 s of unscaled time, whatever the real clock does;
			// Unity measures each frame's actual duration instead.
			Time.deltaTime = FrameTime * Time.timeScale;
			Time.time += Time.deltaTime;
			Time.realtimeSinceStartup += FrameTime;
			Time.timeSinceLevelLoad += Time.deltaTime;
			Time.frameCount++;
			Input.BeginFrame ();
			RunStarts ();
			fixedAccumulator += Time.deltaTime;
			float dt = Time.deltaTime;
			while (fixedAccumulator >= Time.fixedDeltaTime && Time.fixedDeltaTime > 0) {
				fixedAccumulator -= Time.fixedDeltaTime;
				Time.deltaTime = Time.fixedDeltaTime;
				Each ("FixedUpdate");
				Physics.Step (Time.fixedDeltaTime);
				Resume (c => c.waitFor is WaitForFixedUpdate);
			}
			Time.deltaTime = dt;
			Each ("Update");
			foreach (Animation a in Active<Animation> ().Where (a => a.enabled).ToList ())
				a.Tick (Time.deltaTime);
			foreach (Animator a in Active<Animator> ().Where (a => a.enabled).ToList ()) a.Tick (Time.deltaTime);
			foreach (ParticleSystem p in Active<ParticleSystem> ().ToList ()) p.Tick (Time.deltaTime);
			foreach (var t in timers.Where (t => t.Key <= Time.time).ToList ()) { timers.Remove (t); t.Value (); }
			Resume (c => c.waitFor == null || (c.waitFor is WaitForSeconds && c.wakeAt <= Time.time)
				|| (c.waitFor is Coroutine && ((Coroutine)c.waitFor).done));
			Each ("LateUpdate");
			GUI.drawn.Clear ();
			// OnGUI runs once per behaviour per frame here; Unity calls it several times a frame,
			// for layout, for repaint and for each input event.
			foreach (MonoBehaviour b in ActiveBehaviours ()) if (b.enabled && b.gameObject.activeInHierarchy) { GUI.drawing = b.gameObject; Call (b, "OnGUI"); }
			Renderer.CheckVisibility ();
			Resume (c => c.waitFor is WaitForEndOfFrame);
			// Queued destructions are carried out only here, after the WaitForEndOfFrame
			// coroutines resumed above have run, so those coroutines still see destroyed objects;
			// Unity removes them after the update loop, before rendering.
			foreach (Object o in destroyQueue.ToArray ()) DestroyNow (o);
			destroyQueue.Clear ();
			if (levelToLoad != null) { string l = levelToLoad; levelToLoad = null; LoadScene (l); }
		}

		public static void RunSeconds (float seconds)
		{
			for (int i = 0, n = Mathf.RoundToInt (seconds / FrameTime); i < n; i++) Frame ();
		}

		// the scene's tree changes (objects made, moved, switched, destroyed) bump the version; lists are kept until it moves
		internal static int version;
		static int allVersion = -1;
		static List<GameObject> all;
		static Dictionary<Type, KeyValuePair<int, IList>> actives = new Dictionary<Type, KeyValuePair<int, IList>> ();

		/// <summary>Every object in the scene, active or not, depth first.</summary>
		public static List<GameObject> AllObjects ()
		{
			if (allVersion != version) {
				all = roots.ToArray ().SelectMany (r => r.transform.GetComponentsInChildren<Transform> (true)).Select (t => t.gameObject).ToList ();
				allVersion = version;
			}
			return all;
		}

		/// <summary>The components of a type on the scene's active objects.</summary>
		internal static List<T> Active<T> ()
		{
			KeyValuePair<int, IList> kv;
			if (!actives.TryGetValue (typeof (T), out kv) || kv.Key != version) {
				kv = new KeyValuePair<int, IList> (version, AllObjects ().Where (g => g.activeInHierarchy).SelectMany (g => g.components).OfType<T> ().ToList ());
				actives [typeof (T)] = kv;
			}
			return (List<T>)kv.Value;
		}

		/// <summary>Keeps a prefab out of the scene: it is found, updated and woken only through its copies.</summary>
		public static GameObject MakeAsset (GameObject g)
		{
			roots.Remove (g);
			version++;
			if (loading) prefabs.Add (g);
			return g;
		}
		static List<GameObject> prefabs = new List<GameObject> ();

		internal static void After (float t, Action a) { timers.Add (new KeyValuePair<float, Action> (Time.time + t, a)); }

		// a behaviour switched off earlier in the same pass gets no call
		static void Each (string m)
		{
			foreach (MonoBehaviour b in ActiveBehaviours ()) if (b.enabled && b.gameObject.activeInHierarchy) Call (b, m);
		}

		static List<MonoBehaviour> ActiveBehaviours ()
		{
			return Active<MonoBehaviour> ().Where (b => b.enabled && b.started && !b.destroyed).ToList ();
		}

		static void RunStarts ()
		{
			foreach (MonoBehaviour b in Active<MonoBehaviour> ())
				if (b.awoke && !b.started && b.enabled && !b.destroyed && b.gameObject.activeInHierarchy) {
					b.started = true;
					object r = Call (b, "Start");
					if (r is IEnumerator) StartCoroutine (b, (IEnumerator)r, "Start");
				}
		}

		internal static void Awaken (Component c)
		{
			MonoBehaviour b = c as MonoBehaviour;
			if (b == null || b.awoke || b.destroyed) return;
			b.awoke = true;
			Call (b, "Awake");
			if (b.enabled && b.gameObject.activeInHierarchy && !b.destroyed) Call (b, "OnEnable");
		}

		internal static void ActivationChanged (GameObject g, bool nowActive)
		{
			if (!g.awoken) return;
			foreach (Transform t in g.transform.GetComponentsInChildren<Transform> (true)) {
				if (t.gameObject.activeInHierarchy != nowActive) continue;
				if (nowActive) foreach (Animation a in t.gameObject.components.OfType<Animation> ()) if (a.playAutomatically) a.Play ();
				foreach (MonoBehaviour b in t.gameObject.components.OfType<MonoBehaviour> ().ToList ()) {
					if (nowActive) { if (!b.awoke) Awaken (b); else if (b.enabled) Call (b, "OnEnable"); }
					else {
						if (b.enabled && b.awoke) Call (b, "OnDisable");
						foreach (Coroutine c in b.coroutines.ToArray ()) Stop (c);
					}
				}
			}
		}

		internal static void DestroyNow (Object o)
		{
			if (o == null) return;
			GameObject g = o as GameObject;
			if (g != null) {
				foreach (Transform ch in g.transform.children.ToList ()) DestroyNow (ch.gameObject);
				bool wasActive = g.activeInHierarchy;
				foreach (Component c in g.components.ToList ()) Remove (c, wasActive);
				if (g.transform.parent != null) g.transform.parent.children.Remove (g.transform); else roots.Remove (g);
				version++;
				g.destroyed = true;
				return;
			}
			Component comp = o as Component;
			if (comp != null) { Remove (comp, comp.gameObject.activeInHierarchy); comp.gameObject.components.Remove (comp); version++; return; }
			o.destroyed = true;
		}

		static void Remove (Component c, bool wasActive)
		{
			MonoBehaviour b = c as MonoBehaviour;
			if (b != null && b.awoke) {
				if (wasActive && b.enabled) Call (b, "OnDisable");
				foreach (Coroutine co in b.coroutines.ToArray ()) Stop (co);
				Call (b, "OnDestroy");
			}
			c.destroyed = true;
		}

		// ---- messages and reflection
		static Dictionary<Type, Dictionary<string, MethodInfo>> methods = new Dictionary<Type, Dictionary<string, MethodInfo>> ();

		static MethodInfo Method (Type t, string name)
		{
			Dictionary<string, MethodInfo> m;
			if (!methods.TryGetValue (t, out m)) methods [t] = m = new Dictionary<string, MethodInfo> ();
			MethodInfo mi;
			if (!m.TryGetValue (name, out mi)) {
				for (Type x = t; x != null && mi == null; x = x.BaseType)
					mi = x.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.Where (k => k.Name == name && k.GetParameters ().Length <= 1).OrderBy (k => k.GetParameters ().Length).FirstOrDefault ();
				m [name] = mi;
			}
			return mi;
		}

		/// <summary>Calls a method by name on one behaviour, whatever its access; exceptions are logged as Unity does.
		/// A method that takes a value is refused when none is given, unless the caller (an animation event) gives its default.</summary>
		internal static object Call (Component c, string name, object arg = null, bool byDefault = false)
		{
			MethodInfo mi = Method (c.GetType (), name);
			if (mi == null || c.destroyed) return null;
			ParameterInfo[] ps = mi.GetParameters ();
			if (ps.Length == 1 && arg == null && !byDefault) {
				Debug.LogError ("Failed to call function " + name + " of class " + c.GetType ().Name + "; Calling function " + name + " with no parameters but the function requires 1.");
				return null;
			}
			try {
				return mi.Invoke (c, ps.Length == 0 ? null : new object[] { Convert (arg, ps [0].ParameterType) });
			} catch (TargetInvocationException e) {
				Debug.LogException (e.InnerException);
			} catch (ArgumentException e) {
				Debug.LogError (name + " on " + c.name + ": " + e.Message);
			}
			return null;
		}

		static object Convert (object arg, Type t)
		{
			if (arg == null) return t.IsValueType ? Activator.CreateInstance (t) : null;
			if (t.IsInstanceOfType (arg)) return arg;
			try { return System.Convert.ChangeType (arg, t); } catch { return arg; }
		}

		internal static bool Send (GameObject g, string name, object arg, bool byDefault = false)
		{
			if (g == null || !g.activeInHierarchy) return false;
			bool got = false;
			foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour> ().ToList ()) {
				if (Method (b.GetType (), name) == null) continue;
				got = true;
				object r = Call (b, name, arg, byDefault);
				if (r is IEnumerator) StartCoroutine (b, (IEnumerator)r, name);
			}
			return got;
		}

		// ---- coroutines
		internal static Coroutine StartCoroutine (MonoBehaviour owner, IEnumerator routine, string method)
		{
			Coroutine c = new Coroutine { owner = owner, methodName = method };
			c.stack.Push (routine);
			if (!owner.gameObject.activeInHierarchy) { Debug.LogError ("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!"); c.done = true; return c; }
			owner.coroutines.Add (c);
			running.Add (c);
			Step (c);
			return c;
		}

		internal static void Stop (Coroutine c)
		{
			c.done = true;
			running.Remove (c);
			c.owner.coroutines.Remove (c);
		}

		static void Resume (Func<Coroutine, bool> due)
		{
			foreach (Coroutine c in running.Where (due).OrderBy (c => c.wakeAt).ThenBy (c => c.seq).ToList ()) if (!c.done) Step (c);
		}

		static void Step (Coroutine c)
		{
			while (!c.done) {
				IEnumerator e = c.stack.Peek ();
				bool more;
				try { more = e.MoveNext (); } catch (Exception ex) { Debug.LogException (ex); more = false; c.stack.Clear (); }
				if (!more) {
					if (c.stack.Count > 0) c.stack.Pop ();
					if (c.stack.Count == 0) { Stop (c); return; }
					continue;
				}
				object y = e.Current;
				if (y is IEnumerator) { c.stack.Push ((IEnumerator)y); continue; }
				c.waitFor = y is YieldInstruction ? y : null;
				c.wakeAt = y is WaitForSeconds ? Time.time + ((WaitForSeconds)y).seconds : 0;
				c.seq = ++yields;
				return;
			}
		}

		// ---- Instantiate: copies the tree and its components; references inside the copy point at the copy
		internal static Object Clone (Object original, Vector3? pos, Quaternion? rot)
		{
			Component asComp = original as Component;
			GameObject src = original as GameObject ?? (asComp != null ? asComp.gameObject : null);
			if (src == null) {
				// MemberwiseClone makes a shallow copy, so reference fields stay shared between
				// the asset and its copy; Unity copies such objects through serialization.
				Object copy = (Object)typeof (object).GetMethod ("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke (original, null);
				copy.name = original.name + "(Clone)";
				return copy;
			}
			Dictionary<Object, Object> map = new Dictionary<Object, Object> (ReferenceEqualityComparer.Instance);
			GameObject root = CopyTree (src, null, map);
			root.name = src.name + "(Clone)";
			if (pos.HasValue) root.transform.position = pos.Value;
			if (rot.HasValue) root.transform.rotation = rot.Value;
			foreach (KeyValuePair<Object, Object> kv in map.ToList ())
				if (kv.Key is Component && !(kv.Key is Transform)) CopyFields (kv.Key, kv.Value, map);
			root.awoken = true;
			foreach (Transform t in root.transform.GetComponentsInChildren<Transform> (true)) t.gameObject.awoken = true;
			if (root.activeInHierarchy)
				foreach (Transform t in root.transform.GetComponentsInChildren<Transform> (false))
					foreach (Component c in t.gameObject.components.ToArray ()) Awaken (c);
			return asComp != null ? map [asComp] : root;
		}

		static GameObject CopyTree (GameObject src, Transform parent, Dictionary<Object, Object> map)
		{
			bool wasLoading = loading;
			loading = true;
			GameObject g = new GameObject (src.name) { tag = src.tag, layer = src.layer };
			loading = wasLoading;
			g.activeSelfFlag = src.activeSelfFlag;
			map [src] = g;
			Transform t = g.transform, st = src.transform;
			if (parent != null) t.SetParent (parent, false);
			t.localPosition = st.localPosition; t.localRotation = st.localRotation; t.localScale = st.localScale;
			map [st] = t;
			foreach (Component c in src.components.Skip (1)) {
				Component n = (Component)Activator.CreateInstance (c.GetType ());
				n.gameObject = g;
				g.components.Add (n);
				version++;
				map [c] = n;
			}
			foreach (Transform ch in st.children.ToList ()) CopyTree (ch.gameObject, t, map);
			return g;
		}

		static void CopyFields (Object from, Object to, Dictionary<Object, Object> map)
		{
			for (Type t = from.GetType (); t != typeof (Component) && t != null; t = t.BaseType)
				foreach (FieldInfo f in t.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					bool engine = t.Assembly == typeof (Object).Assembly;
					// Readonly fields are copied as well, and so are public fields of types Unity
					// cannot serialize, such as dictionaries or delegates; Unity's serializer
					// skips both kinds.
					if (f.IsNotSerialized || t == typeof (MonoBehaviour) || (!engine && !f.IsPublic && f.GetCustomAttribute<SerializeField> () == null)) continue;
					f.SetValue (to, Remap (f.GetValue (from), map));
				}
		}

		static object Remap (object v, Dictionary<Object, Object> map)
		{
			Object o = v as Object;
			if (o != null) { Object m; return map.TryGetValue (o, out m) ? m : o; }
			Array a = v as Array;
			if (a != null) {
				Array c = (Array)a.Clone ();
				for (int i = 0; i < c.Length; i++) c.SetValue (Remap (c.GetValue (i), map), i);
				return c;
			}
			IList l = v as IList;
			if (l != null && v.GetType ().IsGenericType) {
				IList c = (IList)Activator.CreateInstance (v.GetType ());
				foreach (object x in l) c.Add (Remap (x, map));
				return c;
			}
			// Instances of plain serializable classes, and any other non-list value, are handed
			// over as the same reference, so the clone shares them with the original and the
			// engine objects inside them are not remapped; Unity gives the clone its own copies.
			return v;
		}
	}
}
