// Stand-in for the Unity engine's MonoBehaviour: coroutines and their yields, print.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Only the string overload of StopCoroutine exists here. It stops every coroutine started
	/// under that method name, whereas Unity can also stop one by IEnumerator or Coroutine.
	/// </summary>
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

		public Coroutine StartCoroutine (IEnumerator routine) { return Engine.StartCoroutine (this, routine, null); }
		public Coroutine StartCoroutine (string method) { return StartCoroutine (method, null); }
		public Coroutine StartCoroutine (string method, object arg)
		{
			object r = Engine.Call (this, method, arg);
			return r is IEnumerator ? Engine.StartCoroutine (this, (IEnumerator)r, method) : null;
		}
		public void StopCoroutine (string method) { foreach (Coroutine c in coroutines.ToArray ()) if (c.methodName == method) Engine.Stop (c); }

		public static void print (object message) { Debug.Log (message); }
	}
}
