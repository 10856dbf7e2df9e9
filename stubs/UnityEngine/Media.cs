// Stand-in for the Unity engine's audio, animation, particles, renderers, materials, textures and cameras: state only
// (what plays, what is on); a renderer entering or leaving the main camera's view sends OnBecameVisible / OnBecameInvisible.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float pitch = 1, volume = 1;
		public bool loop, mute;
		public bool isPlaying { get; private set; }
		/// <summary>
		/// isPlaying stays true until Stop or Pause, even for a non-looping clip, where Unity
		/// clears it when the clip ends. The delay overload ignores its delay and starts at once.
		/// </summary>
		public void Play () { isPlaying = true; }
		public void Play (ulong delay) { isPlaying = true; }
		public void Stop () { isPlaying = false; }
		public void Pause () { isPlaying = false; }
	}

	public class AudioListener : Behaviour
	{
		public static float volume = 1;
		public static bool pause;
	}

	public enum WrapMode { Default = 0, Once = 1, Loop = 2, PingPong = 4, ClampForever = 8 }
	public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
	public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }

	public class AnimationState
	{
		public string name;
		public float speed = 1, time, weight, length = 1;
		public bool enabled;
		public WrapMode wrapMode;
	}

	public class AnimationEvent
	{
		public float time;
		public string functionName;
	}

	public class AnimationClip : Object
	{
		public float length = 1;
		public WrapMode wrapMode;
		internal List<AnimationEvent> events = new List<AnimationEvent> ();
		public void AddEvent (AnimationEvent e) { events.Add (e); }
	}

	public class Animation : Behaviour
	{
		[NonSerialized] Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState> ();
		Dictionary<string, AnimationClip> clips = new Dictionary<string, AnimationClip> ();
		public void AddClip (AnimationClip clip, string n) { clips [n] = clip; this [n].length = clip.length; }

		// a playing clip advances with the frame and sends its events to its object; once played through it stops
		internal void Tick (float dt)
		{
			AnimationClip clip;
			if (playing == null || !clips.TryGetValue (playing, out clip)) return;
			AnimationState st = this [playing];
			float t0 = st.time;
			st.time += dt * st.speed;
			foreach (AnimationEvent e in clip.events)
				if (e.time > t0 && e.time <= st.time || t0 == 0 && e.time == 0) Engine.Send (gameObject, e.functionName, null, true);
			if (st.time < clip.length) return;
			if (clip.wrapMode == WrapMode.Loop) st.time -= clip.length;
			else if (playing == st.name) { st.time = 0; playing = null; }
		}
		public string playing;
		public WrapMode wrapMode;
		public bool playAutomatically = true;
		public AnimationState this [string n] {
			get { AnimationState s; if (!states.TryGetValue (n, out s)) states [n] = s = new AnimationState { name = n }; return s; }
		}
		public bool isPlaying { get { return playing != null; } }
		// the default clip: Play () plays it, and it plays by itself when its object becomes active (playAutomatically)
		public AnimationClip clip;
		public bool Play () { return clip != null && Play (clip.name); }
		public bool Play (string n) { playing = n; this [n].enabled = true; this [n].time = 0; return true; }
		public bool Play (string n, PlayMode m) { return Play (n); }
		/// <summary>
		/// No blending: the fade time and mode are ignored, and the clip restarts from time 0 at
		/// once, as with Play.
		/// </summary>
		public void CrossFade (string n) { Play (n); }
		public void CrossFade (string n, float t) { Play (n); }
		public void CrossFade (string n, float t, PlayMode m) { Play (n); }
		/// <summary>
		/// Nothing is queued here. While another clip plays, the name is dropped and only its state
		/// is returned, where Unity would start it after the current clip.
		/// </summary>
		public AnimationState PlayQueued (string n) { if (playing == null) Play (n); return this [n]; }
		public AnimationState PlayQueued (string n, QueueMode q) { if (q == QueueMode.PlayNow || playing == null) Play (n); return this [n]; }
		public AnimationState CrossFadeQueued (string n) { return PlayQueued (n); }
		public AnimationState CrossFadeQueued (string n, float t) { return PlayQueued (n); }
		public AnimationState CrossFadeQueued (string n, float t, QueueMode q) { return PlayQueued (n, q); }
		public void Stop () { playing = null; }
		public void Stop (string n) { if (playing == n) playing = null; }
		public void Rewind () { foreach (AnimationState s in states.Values) s.time = 0; }
		public void Rewind (string n) { this [n].time = 0; }
	}

	public enum AvatarIKGoal { LeftFoot, RightFoot, LeftHand, RightHand }

	public class Animator : Behaviour
	{
		[NonSerialized] Dictionary<string, object> parameters = new Dictionary<string, object> ();
		[NonSerialized] Dictionary<int, float> layers = new Dictionary<int, float> ();
		public float speed = 1;
		public string state;
		public void SetBool (string n, bool v) { parameters [n] = v; }
		public bool GetBool (string n) { object v; return parameters.TryGetValue (n, out v) && (bool)v; }
		public void SetFloat (string n, float v) { parameters [n] = v; }
		public float GetFloat (string n) { object v; return parameters.TryGetValue (n, out v) ? (float)v : 0; }
		public void SetLayerWeight (int l, float w) { layers [l] = w; }
		public void Play (string s) { state = s; }
		public void Play (string s, int layer) { state = s; }
		public void Play (string s, int layer, float t) { state = s; }
		public void CrossFade (string s, float t) { state = s; }
		public void CrossFade (string s, float t, int layer) { state = s; }
		// a float parameter driven by a clip's curve (scene data): while the bool `when` holds (null: always) the clip
		// loops and the parameter follows its keys (time, value, time, value...) linearly; otherwise it is 0
		class Curve { public string param, when; public float length; public float[] keys; }
		List<Curve> curves = new List<Curve> ();
		[NonSerialized] Dictionary<Curve, float> times = new Dictionary<Curve, float> ();
		public void AddCurve (string param, string when, float length, params float[] keys) { curves.Add (new Curve { param = param, when = when, length = length, keys = keys }); }
		internal void Tick (float dt)
		{
			foreach (Curve c in curves) {
				float t;
				times.TryGetValue (c, out t);
				t = c.when == null || GetBool (c.when) ? (t + dt) % c.length : 0;
				times [c] = t;
				float v = 0;
				for (int i = 0; t > 0 && i + 2 < c.keys.Length; i += 2)
					if (t >= c.keys [i] && t <= c.keys [i + 2]) v = Mathf.Lerp (c.keys [i + 1], c.keys [i + 3], (t - c.keys [i]) / (c.keys [i + 2] - c.keys [i]));
				parameters [c.param] = v;
			}
		}
		public void SetLookAtWeight (float w) { }
		public void SetLookAtPosition (Vector3 p) { }
		public void SetIKPositionWeight (AvatarIKGoal g, float w) { }
		public void SetIKRotationWeight (AvatarIKGoal g, float w) { }
		public void SetIKPosition (AvatarIKGoal g, Vector3 p) { }
		public void SetIKRotation (AvatarIKGoal g, Quaternion r) { }
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }
		public bool loop = true, enableEmission = true;
		public float emissionRate = 10, startSize = 1, startSpeed = 5, startLifetime = 5;
		public Color startColor = Color.white;
		public void Play () { isPlaying = true; }
		public void Stop () { isPlaying = false; }
		public void Pause () { isPlaying = false; }
		public void Clear () { }

		// the collision module sending messages (scene data): each particle emitted flies startSpeed along the system's
		// forward for startLifetime; the first collider in its way gets OnParticleCollision, and so does the system
		public bool sendCollisionMessages;
		[NonSerialized] float due;
		internal void Tick (float dt)
		{
			if (!sendCollisionMessages || !enableEmission || emissionRate <= 0) { due = 0; return; }
			for (due += emissionRate * dt; due >= 1; due--) {
				RaycastHit hit;
				if (!Physics.Raycast (transform.position, transform.forward, out hit, startSpeed * startLifetime)) continue;
				Engine.Send (gameObject, "OnParticleCollision", hit.collider.gameObject);
				Engine.Send (hit.collider.gameObject, "OnParticleCollision", gameObject);
			}
		}
	}

	public class ParticleEmitter : Component { }

	public class Texture : Object { public int width = 1, height = 1; }
	public class Texture2D : Texture { }

	public class Material : Object
	{
		public Texture mainTexture;
		public Color color = Color.white;
		public Material () { }
		public Material (Material m) { mainTexture = m.mainTexture; color = m.color; name = m.name; }
	}

	public class Renderer : Component
	{
		bool on = true;
		public bool enabled { get { return on; } set { on = value; } }
		public bool isVisible { get; private set; }
		Material[] mats = { new Material () };
		/// <summary>
		/// Returns the stored Material itself, not a per-renderer copy as Unity does, so renderers
		/// given the same Material share its edits.
		/// </summary>
		public Material material { get { return mats [0]; } set { mats [0] = value; } }
		public Material[] materials { get { return mats; } set { mats = value; } }

		internal static void CheckVisibility ()
		{
			Camera cam = Camera.main;
			foreach (Renderer r in Engine.Active<Renderer> ().ToList ()) {
				bool vis = false;
				if (cam != null && r.enabled) {
					Vector3 v = cam.WorldToViewportPoint (r.transform.position);
					// Only the main camera counts, and only the object's position is tested,
					// against the viewport widened by 0.2, where Unity uses the renderer's bounds
					// and any camera.
					vis = v.z > 0 && v.x > -0.2f && v.x < 1.2f && v.y > -0.2f && v.y < 1.2f;
				}
				if (vis == r.isVisible) continue;
				r.isVisible = vis;
				Engine.Send (r.gameObject, vis ? "OnBecameVisible" : "OnBecameInvisible", null);
			}
		}
	}
	public class MeshRenderer : Renderer { }
	public class TrailRenderer : Renderer { public float time = 5; }

	public class Camera : Behaviour
	{
		public float fieldOfView = 60, orthographicSize = 5;
		public bool orthographic;
		public float depth;
		public static Camera main {
			get { return Engine.Active<Camera> ().FirstOrDefault (c => c.enabled && c.tag == "MainCamera" && !c.destroyed); }
		}
		float aspect { get { return (float)Screen.width / Screen.height; } }
		public Vector3 WorldToViewportPoint (Vector3 p)
		{
			Vector3 l = Quaternion.Inverse (transform.rotation) * (p - transform.position);
			float h = orthographic ? orthographicSize : Mathf.Tan (fieldOfView * 0.5f * Mathf.Deg2Rad) * l.z;
			if (Mathf.Abs (h) < 1e-6f) h = 1e-6f;
			return new Vector3 (0.5f + l.x / (h * aspect) * 0.5f, 0.5f + l.y / h * 0.5f, l.z);
		}
		public Vector3 ViewportToWorldPoint (Vector3 v)
		{
			float h = orthographic ? orthographicSize : Mathf.Tan (fieldOfView * 0.5f * Mathf.Deg2Rad) * v.z;
			Vector3 l = new Vector3 ((v.x - 0.5f) * 2 * h * aspect, (v.y - 0.5f) * 2 * h, v.z);
			return transform.position + transform.rotation * l;
		}
		public Vector3 ScreenToWorldPoint (Vector3 s) { return ViewportToWorldPoint (new Vector3 (s.x / Screen.width, s.y / Screen.height, s.z)); }
		public Ray ScreenPointToRay (Vector3 s)
		{
			Vector3 far = ScreenToWorldPoint (new Vector3 (s.x, s.y, 1));
			return orthographic ? new Ray (ScreenToWorldPoint (new Vector3 (s.x, s.y, 0)), transform.forward) : new Ray (transform.position, far - transform.position);
		}
	}
}
