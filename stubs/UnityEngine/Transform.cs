// Stand-in for the Unity engine's Transform: parent/child tree with local and world position, rotation and scale.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum Space { World, Self }

	public class Transform : Component, IEnumerable
	{
		internal List<Transform> children = new List<Transform> ();
		Transform parentT;
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Transform parent {
			get { return parentT; }
			set { SetParent (value, true); }
		}
		public void SetParent (Transform p) { SetParent (p, true); }
		public void SetParent (Transform p, bool keepWorld)
		{
			Vector3 pos = position; Quaternion rot = rotation;
			if (parentT != null) parentT.children.Remove (this); else Engine.roots.Remove (gameObject);
			parentT = p;
			if (p != null) p.children.Add (this); else Engine.roots.Add (gameObject);
			Engine.version++;
			if (keepWorld) { position = pos; rotation = rot; }
		}
		public Transform root { get { return parentT == null ? this : parentT.root; } }
		public IEnumerator GetEnumerator () { return children.ToList ().GetEnumerator (); }
		public Transform Find (string path)
		{
			Transform t = this;
			foreach (string part in path.Split ('/')) {
				t = t.children.FirstOrDefault (c => c.gameObject.name == part && !c.destroyed);
				if (t == null) return null;
			}
			return t;
		}

		// world position, rotation and scale in one walk up the tree
		void World (out Vector3 pos, out Quaternion rot, out Vector3 scale)
		{
			if (parentT == null) { pos = localPosition; rot = localRotation; scale = localScale; return; }
			parentT.World (out pos, out rot, out scale);
			pos += rot * Vector3.Scale (scale, localPosition);
			rot = rot * localRotation;
			// Scale is multiplied per axis with no regard to rotation, so under a rotated parent
			// with unequal axis scales, deeper positions and lossyScale can differ from Unity,
			// which composes full matrices and so shows skew there.
			scale = Vector3.Scale (scale, localScale);
		}
		public Vector3 lossyScale { get { Vector3 p, s; Quaternion r; World (out p, out r, out s); return s; } }
		public Vector3 position {
			get { Vector3 p, s; Quaternion r; World (out p, out r, out s); return p; }
			set { localPosition = parentT == null ? value : parentT.InverseTransformPoint (value); }
		}
		public Quaternion rotation {
			get { Vector3 p, s; Quaternion r; World (out p, out r, out s); return r; }
			set { localRotation = parentT == null ? value : Quaternion.Inverse (parentT.rotation) * value; }
		}
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler (value); } }
		public Vector3 localEulerAngles { get { return localRotation.eulerAngles; } set { localRotation = Quaternion.Euler (value); } }
		public Vector3 forward { get { return rotation * Vector3.forward; } set { rotation = Quaternion.LookRotation (value); } }
		public Vector3 up { get { return rotation * Vector3.up; } set { rotation = Quaternion.FromToRotation (Vector3.up, value); } }
		public Vector3 right { get { return rotation * Vector3.right; } set { rotation = Quaternion.FromToRotation (Vector3.right, value); } }

		public Vector3 TransformPoint (Vector3 p) { Vector3 w, s; Quaternion r; World (out w, out r, out s); return w + r * Vector3.Scale (s, p); }
		public Vector3 InverseTransformPoint (Vector3 p)
		{
			Vector3 w, s; Quaternion r; World (out w, out r, out s);
			Vector3 v = Quaternion.Inverse (r) * (p - w);
			return new Vector3 (s.x == 0 ? 0 : v.x / s.x, s.y == 0 ? 0 : v.y / s.y, s.z == 0 ? 0 : v.z / s.z);
		}
		public Vector3 TransformDirection (Vector3 d) { return rotation * d; }

		public void Translate (Vector3 d) { Translate (d, Space.Self); }
		public void Translate (float x, float y, float z) { Translate (new Vector3 (x, y, z), Space.Self); }
		public void Translate (Vector3 d, Space s) { position += s == Space.Self ? rotation * d : d; }
		public void Translate (float x, float y, float z, Space s) { Translate (new Vector3 (x, y, z), s); }
		public void Translate (Vector3 d, Transform relativeTo) { position += relativeTo == null ? d : relativeTo.TransformDirection (d); }
		public void Rotate (Vector3 e) { Rotate (e, Space.Self); }
		public void Rotate (float x, float y, float z) { Rotate (new Vector3 (x, y, z), Space.Self); }
		public void Rotate (float x, float y, float z, Space s) { Rotate (new Vector3 (x, y, z), s); }
		public void Rotate (Vector3 e, Space s)
		{
			Quaternion q = Quaternion.Euler (e);
			if (s == Space.Self) localRotation = localRotation * q; else rotation = q * rotation;
		}
		public void Rotate (Vector3 axis, float angle) { Rotate (axis, angle, Space.Self); }
		public void Rotate (Vector3 axis, float angle, Space s)
		{
			Quaternion q = Quaternion.AngleAxis (angle, axis);
			if (s == Space.Self) localRotation = localRotation * q; else rotation = q * rotation;
		}
		public void LookAt (Transform t) { LookAt (t.position); }
		public void LookAt (Vector3 p) { LookAt (p, Vector3.up); }
		public void LookAt (Vector3 p, Vector3 up) { if (p != position) rotation = Quaternion.LookRotation (p - position, up); }

		public T GetComponentInChildren<T> () { return (T)(object)GetComponentInChildren (typeof (T)); }
		public Component GetComponentInChildren (Type t)
		{
			return GetComponentsInChildren<Component> (false).FirstOrDefault (c => t.IsInstanceOfType (c));
		}
		public new T[] GetComponentsInChildren<T> () { return GetComponentsInChildren<T> (false); }
		public new T[] GetComponentsInChildren<T> (bool inactive)
		{
			List<T> list = new List<T> ();
			Collect (list, inactive);
			return list.ToArray ();
		}
		void Collect<T> (List<T> list, bool inactive)
		{
			if (!inactive && !gameObject.activeInHierarchy) return;
			foreach (Component c in gameObject.components) if (c is T && !c.destroyed) list.Add ((T)(object)c);
			foreach (Transform ch in children.ToList ()) ch.Collect (list, inactive);
		}
	}
}
