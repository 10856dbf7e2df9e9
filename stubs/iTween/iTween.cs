// Stand-in for the iTween tweening library: each call adds one iTween component that the frame loop runs (delay, easing, loops, callbacks).
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, spring, easeInQuad, easeOutQuad, easeInOutQuad, easeInOutCubic, easeOutQuart, easeOutExpo, easeInOutExpo, easeOutElastic, easeInOutBack }
	/// <summary>
	/// Only none and pingPong exist, so a looptype of "loop" fails to parse in Launch and the tween
	/// runs once, whereas iTween's loop restarts it from the beginning each time.
	/// </summary>
	public enum LoopType { none, pingPong }

	string method;
	Hashtable args;
	float time = 1f, delay, elapsed, lastReal;
	bool local, realTime, started, stopped, forward = true;
	EaseType ease = EaseType.easeOutExpo;
	LoopType loop = LoopType.none;
	Vector3 from, to;

	public static Hashtable Hash(params object[] pairs)
	{
		Hashtable h = new Hashtable();
		for (int i = 0; i + 1 < pairs.Length; i += 2) h[pairs[i]] = pairs[i + 1];
		return h;
	}

	public static void MoveTo(GameObject target, Hashtable args) { Launch(target, args, "moveto"); }
	public static void MoveBy(GameObject target, Hashtable args) { Launch(target, args, "moveby"); }
	public static void RotateTo(GameObject target, Hashtable args) { Launch(target, args, "rotateto"); }
	public static void RotateBy(GameObject target, Hashtable args) { Launch(target, args, "rotateby"); }
	public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, args, "scaleto"); }
	public static void ValueTo(GameObject target, Hashtable args) { Launch(target, args, "valueto"); }
	public static void ShakePosition(GameObject target, Hashtable args) { Launch(target, args, "shake"); }
	public static void PunchPosition(GameObject target, Hashtable args) { Launch(target, args, "punch"); }

	// Removes every tween running (or waiting on its delay) on this object.
	public static void Stop(GameObject target)
	{
		if (target == null) return;
		foreach (iTween tw in target.GetComponents<iTween>()) tw.Kill();
	}

	static void Launch(GameObject target, Hashtable raw, string method)
	{
		if (target == null) return;
		Hashtable args = new Hashtable();
		foreach (DictionaryEntry e in raw) args[e.Key.ToString().ToLowerInvariant()] = e.Value;
		iTween tw = target.AddComponent<iTween>();
		tw.method = method;
		tw.args = args;
		// Only time sets the duration in this stub; iTween also accepts a speed key in its place,
		// which is ignored here.
		tw.time = Num(args, "time", 1f);
		tw.delay = Num(args, "delay", 0f);
		tw.local = Flag(args, "islocal");
		tw.realTime = Flag(args, "ignoretimescale");
		tw.lastReal = Time.realtimeSinceStartup;
		object et = args["easetype"];
		if (et is EaseType) tw.ease = (EaseType)et;
		else if (et != null && System.Enum.TryParse(et.ToString(), true, out EaseType parsed)) tw.ease = parsed;
		object lt = args["looptype"];
		if (lt is LoopType) tw.loop = (LoopType)lt;
		else if (lt != null && System.Enum.TryParse(lt.ToString(), true, out LoopType lp)) tw.loop = lp;
	}

	static float Num(Hashtable a, string key, float def)
	{
		object v = a[key];
		return v == null ? def : System.Convert.ToSingle(v);
	}

	static bool Flag(Hashtable a, string key) { return a[key] is bool && (bool)a[key]; }

	void Kill()
	{
		stopped = true;
		Destroy(this);
	}

	void Update()
	{
		if (stopped) return;
		float now = Time.realtimeSinceStartup;
		float dt = realTime ? now - lastReal : Time.deltaTime;
		lastReal = now;
		if (!started)
		{
			delay -= dt;
			if (delay > 0f) return;
			dt = -delay;
			Begin();
		}
		elapsed += dt;
		float t = time > 0f ? Mathf.Clamp01(elapsed / time) : 1f;
		Vector3 v = Apply(forward ? t : 1f - t);
		Send("onupdate", method == "valueto" ? (object)v.x : null);
		if (stopped || t < 1f) return;
		if (loop == LoopType.none)
		{
			Kill();
			Send("oncomplete", null);
			return;
		}
		elapsed = 0f;
		forward = !forward;
	}

	// Reads the start values once the delay is over; a newer tween of the same kind replaces an older one.
	void Begin()
	{
		started = true;
		foreach (iTween other in GetComponents<iTween>())
			if (other != this && other.started && !other.stopped && other.method != "valueto" && other.method.Substring(0, 4) == method.Substring(0, 4))
				other.Kill();
		Transform tr = transform;
		Vector3 amount = args["amount"] is Vector3 ? (Vector3)args["amount"] : new Vector3(Num(args, "x", 0f), Num(args, "y", 0f), Num(args, "z", 0f));
		switch (method)
		{
			case "valueto":
				// ValueTo handles only numbers here, read through Convert.ToSingle; iTween also
				// tweens Vector2, Vector3, Color and Rect values.
				from = new Vector3(Num(args, "from", 0f), 0f, 0f);
				to = new Vector3(Num(args, "to", 0f), 0f, 0f);
				return;
			case "scaleto":
				from = tr.localScale;
				break;
			case "rotateto":
			case "rotateby":
				from = local ? tr.localEulerAngles : tr.eulerAngles;
				break;
			default:
				from = local ? tr.localPosition : tr.position;
				break;
		}
		switch (method)
		{
			case "moveby": to = from + amount; break;
			case "rotateby": to = from + amount * 360f; break;
			case "shake":
			case "punch": to = amount; break;
			case "rotateto":
				to = new Vector3(Nearest(from.x, Num(args, "x", from.x)), Nearest(from.y, Num(args, "y", from.y)), Nearest(from.z, Num(args, "z", from.z)));
				break;
			default:
				to = new Vector3(Num(args, "x", from.x), Num(args, "y", from.y), Num(args, "z", from.z));
				break;
		}
	}

	// The angle equal to target (mod 360) that lies closest to from, so rotations take the short way round.
	static float Nearest(float from, float target)
	{
		float d = (target - from) % 360f;
		if (d > 180f) d -= 360f;
		if (d < -180f) d += 360f;
		return from + d;
	}

	// Sets the tweened property at progress p (0..1) and returns the value set.
	Vector3 Apply(float p)
	{
		Transform tr = transform;
		Vector3 v;
		if (method == "shake")
			v = from + new Vector3(Random.Range(-to.x, to.x), Random.Range(-to.y, to.y), Random.Range(-to.z, to.z)) * (1f - p);
		else if (method == "punch")
			v = from + to * (Mathf.Sin(p * Mathf.PI * 6f) * (1f - p));
		else
			v = from + (to - from) * Ease(ease, p);
		switch (method)
		{
			case "valueto": break;
			case "scaleto": tr.localScale = v; break;
			case "rotateto":
			case "rotateby":
				if (local) tr.localEulerAngles = v; else tr.eulerAngles = v;
				break;
			default:
				if (local) tr.localPosition = v; else tr.position = v;
				break;
		}
		return v;
	}

	// Sends onupdate/oncomplete to this object.
	void Send(string key, object arg)
	{
		// Messages always go to this object with no parameters; iTween's onstart,
		// oncompletetarget, onupdatetarget and oncompleteparams keys are ignored.
		object name = args[key];
		if (name == null) return;
		if (arg == null) gameObject.SendMessage(name.ToString(), SendMessageOptions.DontRequireReceiver);
		else gameObject.SendMessage(name.ToString(), arg, SendMessageOptions.DontRequireReceiver);
	}

	static float Ease(EaseType e, float t)
	{
		switch (e)
		{
			case EaseType.linear: return t;
			case EaseType.easeInQuad: return t * t;
			case EaseType.easeOutQuad: return t * (2f - t);
			case EaseType.easeInOutQuad: return t < 0.5f ? 2f * t * t : 1f - 2f * (1f - t) * (1f - t);
			case EaseType.easeInOutCubic: return t < 0.5f ? 4f * t * t * t : 1f - 4f * Mathf.Pow(1f - t, 3f);
			case EaseType.easeOutQuart: return 1f - Mathf.Pow(1f - t, 4f);
			case EaseType.easeOutExpo: return t >= 1f ? 1f : 1f - Mathf.Pow(2f, -10f * t);
			case EaseType.easeInOutExpo:
				if (t <= 0f || t >= 1f) return t;
				return t < 0.5f ? 0.5f * Mathf.Pow(2f, 20f * t - 10f) : 1f - 0.5f * Mathf.Pow(2f, 10f - 20f * t);
			case EaseType.easeOutElastic:
				// decaying sine around 1 with a 0.3 period, starting at exactly 0
				return t >= 1f ? 1f : 1f + Mathf.Pow(2f, -10f * t) * Mathf.Sin((t - 0.075f) * 2f * Mathf.PI / 0.3f);
			case EaseType.easeInOutBack:
			{
				const float s = 2.6f; // overshoot about 10% at both ends
				float u = 2f * t;
				if (u < 1f) return 0.5f * u * u * ((s + 1f) * u - s);
				u -= 2f;
				return 0.5f * (u * u * ((s + 1f) * u + s) + 2f);
			}
			case EaseType.spring:
				// overshoots to about 1.2 near 40% then settles on 1
				return 1f - Mathf.Pow(1f - t, 3f) * Mathf.Cos(t * Mathf.PI * 2.5f);
			default: return t;
		}
	}
}
