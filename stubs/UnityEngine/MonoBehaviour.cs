// Stand-in for the Unity engine's MonoBehaviour: coroutines and their yields, Invoke, print.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class YieldInstruction { }
	public class WaitForSeconds : YieldInstruction { internal float seconds; public WaitForSeconds (float s) { seconds = s; } }
	public class WaitForEndOfFrame : YieldInstruction { }
	public class WaitForFixedUpdate : YieldInstruction { }

	public class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal Stack<IEnumerator> stack = new Stack<IEnumerator> ();
		internal object waitFor;   // null: next frame
		internal float wakeAt;
		internal long seq;
		internal bool done;
		internal string methodName;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoke, started;
		internal List<Coroutine> coroutines = new List<Coroutine> ();
		public bool useGUILayout;

		public Coroutine StartCoroutine (IEnumerator routine) { return Engine.StartCoroutine (this, routine, null); }
		public Coroutine StartCoroutine (string method) { return StartCoroutine (method, null); }
		public Coroutine StartCoroutine (string method, object arg)
		{
			object r = Engine.Call (this, method, arg);
			return r is IEnumerator ? Engine.StartCoroutine (this, (IEnumerator)r, method) : null;
		}
		public void StopCoroutine (string method) { foreach (Coroutine c in coroutines.ToArray ()) if (c.methodName == method) Engine.Stop (c); }
		public void StopCoroutine (IEnumerator routine) { foreach (Coroutine c in coroutines.ToArray ()) if (c.stack.Contains (routine)) Engine.Stop (c); }
		public void StopCoroutine (Coroutine c) { if (c != null) Engine.Stop (c); }
		public void StopAllCoroutines () { foreach (Coroutine c in coroutines.ToArray ()) Engine.Stop (c); }

		public void Invoke (string method, float time) { Engine.invokes.Add (new Engine.Invocation { owner = this, method = method, at = Time.time + time, repeat = -1 }); }
		public void InvokeRepeating (string method, float time, float rate) { Engine.invokes.Add (new Engine.Invocation { owner = this, method = method, at = Time.time + time, repeat = rate }); }
		public void CancelInvoke () { Engine.invokes.RemoveAll (i => i.owner == this); }
		public void CancelInvoke (string method) { Engine.invokes.RemoveAll (i => i.owner == this && i.method == method); }
		public bool IsInvoking (string method) { return Engine.invokes.Exists (i => i.owner == this && i.method == method); }

		public static void print (object message) { Debug.Log (message); }
	}
}
