// Stand-in for the Unity engine's object model: Object (destroyed == null), GameObject tree, Component, Instantiate, Find.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public class Object
	{
		internal bool destroyed;
		string objName;
		public virtual string name { get { return objName; } set { objName = value; } }
		/// <summary>
		/// The id is the runtime's identity hash code, which two live objects can share, unlike
		/// Unity, where each object's instance id is unique.
		/// </summary>
		public int GetInstanceID () { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode (this); }

		public static bool operator == (Object a, Object b)
		{
			bool an = (object)a == null || a.destroyed, bn = (object)b == null || b.destroyed;
			return an || bn ? an && bn : ReferenceEquals (a, b);
		}
		public static bool operator != (Object a, Object b) { return !(a == b); }
		public static implicit operator bool (Object o) { return o != null; }
		public override bool Equals (object o) { return o is Object ? this == (Object)o : o == null && destroyed; }
		public override int GetHashCode () { return GetInstanceID (); }
		public override string ToString () { return name + " (" + GetType ().Name + ")"; }

		public static void Destroy (Object o) { Destroy (o, 0); }
		public static void Destroy (Object o, float t)
		{
			if (o == null) return;
			if (t > 0) Engine.After (t, () => Destroy (o, 0));
			else Engine.destroyQueue.Add (o);
		}
		/// <summary>
		/// The body is empty in this stub, unlike Unity, where the object is kept when a new scene
		/// loads.
		/// </summary>
		public static void DontDestroyOnLoad (Object o) { }

		public static Object Instantiate (Object original) { return Engine.Clone (original, null, null); }
		public static Object Instantiate (Object original, Vector3 pos, Quaternion rot) { return Engine.Clone (original, pos, rot); }

		public static Object FindObjectOfType (Type t) { return FindObjectsOfType (t).FirstOrDefault (); }
		public static T FindObjectOfType<T> () where T : Object { return (T)FindObjectOfType (typeof (T)); }
		public static Object[] FindObjectsOfType (Type t)
		{
			return Engine.Active<Component> ().Where (c => t.IsInstanceOfType (c) && !c.destroyed).ToArray ();
		}
	}

	public class GameObject : Object
	{
		internal List<Component> components = new List<Component> ();
		internal bool activeSelfFlag = true;
		internal bool awoken;
		public string tag = "Untagged";
		public int layer;

		public GameObject () : this ("New Game Object") { }
		public GameObject (string name, params Type[] comps)
		{
			this.name = name;
			components.Add (new Transform { gameObject = this });
			Engine.roots.Add (this);
			Engine.version++;
			awoken = Engine.loading == false;
			foreach (Type t in comps) AddComponent (t);
		}

		public Transform transform { get { return (Transform)components [0]; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return activeSelfFlag; } }
		public bool activeInHierarchy {
			get { return !destroyed && activeSelfFlag && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}
		public bool active { get { return activeInHierarchy; } set { SetActive (value); } }
		public void SetActive (bool value)
		{
			if (activeSelfFlag == value) return;
			bool was = activeInHierarchy;
			activeSelfFlag = value;
			Engine.version++;
			if (was != activeInHierarchy) Engine.ActivationChanged (this, !was);
		}
		public void SetActiveRecursively (bool value)
		{
			foreach (Transform t in transform.GetComponentsInChildren<Transform> (true)) t.gameObject.activeSelfFlag = value;
			Engine.version++;
			Engine.ActivationChanged (this, value);
		}

		public Component AddComponent (Type t)
		{
			Component c = (Component)Activator.CreateInstance (t);
			c.gameObject = this;
			components.Add (c);
			Engine.version++;
			if (awoken && activeInHierarchy) Engine.Awaken (c);
			return c;
		}
		public T AddComponent<T> () where T : Component { return (T)AddComponent (typeof (T)); }
		public Component GetComponent (Type t) { return components.FirstOrDefault (c => t.IsInstanceOfType (c) && !c.destroyed); }
		public T GetComponent<T> () { return (T)(object)GetComponent (typeof (T)); }
		public Component GetComponent (string type) { return components.FirstOrDefault (c => c.GetType ().Name == type && !c.destroyed); }
		public Component[] GetComponents (Type t) { return components.Where (c => t.IsInstanceOfType (c) && !c.destroyed).ToArray (); }
		public T[] GetComponents<T> () { return GetComponents (typeof (T)).Cast<T> ().ToArray (); }
		public T GetComponentInChildren<T> () { return transform.GetComponentInChildren<T> (); }
		public Component GetComponentInChildren (Type t) { return transform.GetComponentInChildren (t); }
		public T[] GetComponentsInChildren<T> () { return transform.GetComponentsInChildren<T> (); }
		public T[] GetComponentsInChildren<T> (bool inactive) { return transform.GetComponentsInChildren<T> (inactive); }

		public void SendMessage (string m) { SendMessage (m, null, SendMessageOptions.RequireReceiver); }
		public void SendMessage (string m, object v) { SendMessage (m, v, SendMessageOptions.RequireReceiver); }
		public void SendMessage (string m, SendMessageOptions o) { SendMessage (m, null, o); }
		public void SendMessage (string m, object v, SendMessageOptions o)
		{
			if (!Engine.Send (this, m, v) && o == SendMessageOptions.RequireReceiver)
				Debug.LogError ("SendMessage " + m + " has no receiver! (" + name + ")");
		}

		public static GameObject Find (string name)
		{
			if (name.Contains ("/")) {
				string[] parts = name.Trim ('/').Split ('/');
				foreach (GameObject r in Engine.roots.ToArray ())
					if (r.name == parts [0] && r.activeInHierarchy && r.transform.parent == null) {
						Transform t = parts.Length == 1 ? r.transform : r.transform.Find (string.Join ("/", parts.Skip (1)));
						if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
					}
				return null;
			}
			return Engine.AllObjects ().FirstOrDefault (g => g.name == name && g.activeInHierarchy);
		}

		// the old shortcut properties
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody> (); } }
		public Collider collider { get { return GetComponent<Collider> (); } }
		public Renderer renderer { get { return GetComponent<Renderer> (); } }
		public AudioSource audio { get { return GetComponent<AudioSource> (); } }
		public Animation animation { get { return GetComponent<Animation> (); } }
		public Camera camera { get { return GetComponent<Camera> (); } }
		public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem> (); } }
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public Component GetComponent (Type t) { return gameObject.GetComponent (t); }
		public T GetComponent<T> () { return gameObject.GetComponent<T> (); }
		public Component GetComponent (string t) { return gameObject.GetComponent (t); }
		public Component[] GetComponents (Type t) { return gameObject.GetComponents (t); }
		public T[] GetComponents<T> () { return gameObject.GetComponents<T> (); }
		public T GetComponentInChildren<T> () { return gameObject.GetComponentInChildren<T> (); }
		public T[] GetComponentsInChildren<T> () { return gameObject.GetComponentsInChildren<T> (); }
		public T[] GetComponentsInChildren<T> (bool inactive) { return gameObject.GetComponentsInChildren<T> (inactive); }
		public void SendMessage (string m) { gameObject.SendMessage (m); }
		public void SendMessage (string m, object v) { gameObject.SendMessage (m, v); }
		public void SendMessage (string m, SendMessageOptions o) { gameObject.SendMessage (m, o); }
		public void SendMessage (string m, object v, SendMessageOptions o) { gameObject.SendMessage (m, v, o); }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public Collider collider { get { return gameObject.collider; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Animation animation { get { return gameObject.animation; } }
		public Camera camera { get { return gameObject.camera; } }
		public ParticleSystem particleSystem { get { return gameObject.particleSystem; } }
	}

	public class Behaviour : Component
	{
		bool on = true;
		public bool enabled {
			get { return on; }
			set {
				if (on == value) return;
				on = value;
				if (gameObject.activeInHierarchy && gameObject.awoken) Engine.Call (this, value ? "OnEnable" : "OnDisable");
			}
		}
	}

	[AttributeUsage (AttributeTargets.Field)] public class SerializeField : Attribute { }
	[AttributeUsage (AttributeTargets.Field)] public class HideInInspector : Attribute { }
	public class AddComponentMenu : Attribute { public AddComponentMenu (string s) { } }
	/// <summary>
	/// The required type is ignored in this stub: AddComponent adds nothing for it, unlike Unity,
	/// which adds the required component along with the script.
	/// </summary>
	public class RequireComponent : Attribute { public RequireComponent (Type t) { } }
	public class ExecuteInEditMode : Attribute { }
	public class RangeAttribute : Attribute { public RangeAttribute (float a, float b) { } }
}
