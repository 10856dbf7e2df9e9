// Stand-in for the Unity engine's physics, plain: rigidbodies integrate velocity and gravity, collider bounds that meet send
// the collision and trigger messages to both sides (a collision's also to the object of the Rigidbody a child collider
// belongs to), Raycast tests collider bounds with a layer mask.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }

	[Flags]
	public enum RigidbodyConstraints
	{
		None = 0, FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8, FreezePosition = 14,
		FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64, FreezeRotation = 112, FreezeAll = 126
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity, angularVelocity;
		public bool isKinematic, useGravity = true, freezeRotation;
		public float mass = 1, drag, angularDrag = 0.05f, sleepAngularVelocity;
		public RigidbodyConstraints constraints;

		public void AddForce (Vector3 f) { AddForce (f, ForceMode.Force); }
		public void AddForce (float x, float y, float z) { AddForce (new Vector3 (x, y, z), ForceMode.Force); }
		public void AddForce (float x, float y, float z, ForceMode m) { AddForce (new Vector3 (x, y, z), m); }
		public void AddForce (Vector3 f, ForceMode m)
		{
			if (isKinematic) return;
			switch (m) {
			case ForceMode.Force: velocity += f / mass * Time.fixedDeltaTime; break;
			case ForceMode.Acceleration: velocity += f * Time.fixedDeltaTime; break;
			case ForceMode.Impulse: velocity += f / mass; break;
			default: velocity += f; break;
			}
		}
		public void AddRelativeForce (Vector3 f) { AddForce (transform.TransformDirection (f)); }
		public void AddRelativeForce (Vector3 f, ForceMode m) { AddForce (transform.TransformDirection (f), m); }
		/// <summary>
		/// The position is ignored in this stub, so no turning comes of it, unlike Unity, where a
		/// force off the centre of mass also adds torque.
		/// </summary>
		public void AddForceAtPosition (Vector3 f, Vector3 p) { AddForce (f); }
		public void AddForceAtPosition (Vector3 f, Vector3 p, ForceMode m) { AddForce (f, m); }
		public void AddTorque (Vector3 t) { if (!isKinematic) angularVelocity += t / mass * Time.fixedDeltaTime; }
		public void AddRelativeTorque (Vector3 t) { AddTorque (transform.TransformDirection (t)); }
		/// <summary>
		/// The force mode is ignored in this stub, and torque is divided by the mass and scaled by
		/// the fixed step, unlike Unity, which applies the mode and uses the body's inertia tensor.
		/// </summary>
		public void AddRelativeTorque (Vector3 t, ForceMode m) { AddTorque (transform.TransformDirection (t)); }
		public void AddRelativeTorque (float x, float y, float z, ForceMode m) { AddTorque (transform.TransformDirection (new Vector3 (x, y, z))); }
		public void AddExplosionForce (float force, Vector3 at, float radius) { AddExplosionForce (force, at, radius, 0, ForceMode.Force); }
		public void AddExplosionForce (float force, Vector3 at, float radius, float up) { AddExplosionForce (force, at, radius, up, ForceMode.Force); }
		public void AddExplosionForce (float force, Vector3 at, float radius, float up, ForceMode m)
		{
			Vector3 d = transform.position - (at - Vector3.up * up);
			float dist = d.magnitude;
			if (radius > 0 && dist > radius) return;
			AddForce (d.normalized * force * (radius > 0 ? 1 - dist / radius : 1), m);
		}

		// whether the body may move along axis i (0 x, 1 y, 2 z), and a motion with its frozen axes taken out
		internal bool Moves (int i) { return !isKinematic && ((int)constraints & (2 << i)) == 0; }
		internal Vector3 Free (Vector3 v)
		{
			for (int i = 0; i < 3; i++) if (!Moves (i)) v [i] = 0;
			return v;
		}

		internal void Integrate (float dt)
		{
			if (isKinematic) return;
			if (useGravity) velocity += Physics.gravity * dt;
			velocity = Free (velocity / (1f + drag * dt));
			transform.position += velocity * dt;
			// Rotation is held only when all three rotation axes are frozen, and angularDrag is
			// never applied, so the spin never slows. In Unity each frozen axis is held on its
			// own, and angular drag damps the spin.
			if (!freezeRotation && (constraints & RigidbodyConstraints.FreezeRotation) != RigidbodyConstraints.FreezeRotation && angularVelocity != Vector3.zero)
				transform.rotation = Quaternion.AngleAxis (angularVelocity.magnitude * dt * Mathf.Rad2Deg, angularVelocity) * transform.rotation;
		}
	}

	public class Collider : Component
	{
		bool on = true;
		public bool enabled { get { return on; } set { on = value; } }
		public bool isTrigger;
		/// <summary>
		/// The collision response in this stub takes no friction or bounce from this material,
		/// unlike Unity, where the physics material sets both.
		/// </summary>
		public Material material;
		public Rigidbody attachedRigidbody {
			get { for (Transform t = transform; t != null; t = t.parent) { Rigidbody r = t.GetComponent<Rigidbody> (); if (r != null) return r; } return null; }
		}
		internal virtual Vector3 LocalCenter { get { return Vector3.zero; } }
		internal virtual Vector3 LocalSize { get { return Vector3.one; } }
		/// <summary>
		/// Pairing and raycasts test every shape as this world-aligned box, so spheres and capsules
		/// meet as boxes, unlike Unity, which tests the collider's real shape.
		/// </summary>
		public Bounds bounds {
			get {
				Vector3 c = transform.TransformPoint (LocalCenter), h = Vector3.Scale (LocalSize, transform.lossyScale) * 0.5f;
				h = new Vector3 (Mathf.Abs (h.x), Mathf.Abs (h.y), Mathf.Abs (h.z));
				Quaternion r = transform.rotation;
				Vector3 e = Vector3.zero;
				for (int i = 0; i < 3; i++) {
					Vector3 ax = Vector3.zero; ax [i] = h [i];
					Vector3 w = r * ax;
					e += new Vector3 (Mathf.Abs (w.x), Mathf.Abs (w.y), Mathf.Abs (w.z));
				}
				return new Bounds (c, e * 2);
			}
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 center, size = Vector3.one;
		internal override Vector3 LocalCenter { get { return center; } }
		internal override Vector3 LocalSize { get { return size; } }
	}

	public class SphereCollider : Collider
	{
		public Vector3 center;
		public float radius = 0.5f;
		internal override Vector3 LocalCenter { get { return center; } }
		internal override Vector3 LocalSize { get { return Vector3.one * radius * 2; } }
	}

	public class CapsuleCollider : Collider
	{
		public Vector3 center;
		public float radius = 0.5f, height = 2;
		internal override Vector3 LocalCenter { get { return center; } }
		internal override Vector3 LocalSize { get { return new Vector3 (radius * 2, Mathf.Max (height, radius * 2), radius * 2); } }
	}

	/// <summary>
	/// With no overrides, this collides as a unit box scaled by the object's scale, unlike Unity,
	/// which uses the mesh's shape.
	/// </summary>
	public class MeshCollider : Collider { }

	public struct ContactPoint
	{
		public Vector3 point, normal;
		public Collider thisCollider, otherCollider;
	}

	public class Collision
	{
		public Collider collider;
		public Vector3 relativeVelocity;
		public ContactPoint[] contacts;
		public GameObject gameObject { get { return collider.gameObject; } }
		public Transform transform { get { return collider.transform; } }
		public Rigidbody rigidbody { get { return collider.attachedRigidbody; } }
	}

	public struct RaycastHit
	{
		public Vector3 point, normal;
		public float distance;
		public Collider collider;
		public Transform transform { get { return collider == null ? null : collider.transform; } }
		public Rigidbody rigidbody { get { return collider == null ? null : collider.attachedRigidbody; } }
	}

	public static class Physics
	{
		public static Vector3 gravity = new Vector3 (0, -9.81f, 0);
		public const int DefaultRaycastLayers = ~(1 << 2);
		internal static Dictionary<Tuple<Collider, Collider>, bool> contacts = new Dictionary<Tuple<Collider, Collider>, bool> ();
		static List<Tuple<Collider, Bounds>> held = new List<Tuple<Collider, Bounds>> ();   // what stands still and touches a body this step

		static List<Collider> Live ()
		{
			return Engine.Active<Collider> ().Where (c => c.enabled && !c.destroyed).ToList ();
		}

		internal static void Step (float dt)
		{
			List<Collider> cols = Live ();
			List<Rigidbody> bodies = cols.Select (c => c.attachedRigidbody).ToList ();
			foreach (Rigidbody r in bodies.Where (r => r != null).Distinct ().ToList ()) r.Integrate (dt);
			var now = new Dictionary<Tuple<Collider, Collider>, bool> ();
			// sweep along y: only colliders whose heights overlap are paired
			var boxes = cols.Select ((c, i) => Tuple.Create (c, c.bounds, bodies [i])).OrderBy (k => k.Item2.min.y).ToList ();
			var open = new List<Tuple<Collider, Bounds, Rigidbody>> ();
			foreach (var kb in boxes) {
				open.RemoveAll (o => o.Item2.max.y < kb.Item2.min.y);
				Collider b = kb.Item1;
				foreach (var ko in open) {
					Collider a = ko.Item1;
					if (ko.Item3 == kb.Item3 || !ko.Item2.Intersects (kb.Item2)) continue;
					bool trigger = a.isTrigger || b.isTrigger;
					// A trigger pair is kept even when neither side has a Rigidbody, unlike Unity,
					// which sends trigger messages only when one side has one.
					if (!trigger && !Dynamic (a) && !Dynamic (b)) continue;
					now [contacts.ContainsKey (Tuple.Create (b, a)) ? Tuple.Create (b, a) : Tuple.Create (a, b)] = trigger;
				}
				open.Add (kb);
			}
			held = now.Where (k => !k.Value).SelectMany (k => new[] { k.Key.Item1, k.Key.Item2 }).Where (c => !Dynamic (c)).Distinct ().Select (c => Tuple.Create (c, c.bounds)).ToList ();
			foreach (var kv in now) {
				Collider a = kv.Key.Item1, b = kv.Key.Item2;
				if (a == null || b == null || !a.gameObject.activeInHierarchy || !b.gameObject.activeInHierarchy) continue;
				bool had = contacts.ContainsKey (kv.Key);
				if (kv.Value) {
					string m = had ? "OnTriggerStay" : "OnTriggerEnter";
					Engine.Send (a.gameObject, m, b);
					Engine.Send (b.gameObject, m, a);
				} else {
					Vector3 normal = Separate (a, b);
					Vector3 rel = Velocity (a) - Velocity (b);
					string m = had ? "OnCollisionStay" : "OnCollisionEnter";
					Tell (a, m, Hit (b, a, -rel, normal));
					Tell (b, m, Hit (a, b, rel, -normal));
				}
			}
			foreach (var kv in contacts.Where (k => !now.ContainsKey (k.Key)).ToList ()) {
				Collider a = kv.Key.Item1, b = kv.Key.Item2;
				string m = kv.Value ? "OnTriggerExit" : "OnCollisionExit";
				if (a == null || b == null) continue;
				if (kv.Value) {
					Engine.Send (a.gameObject, m, b);
					Engine.Send (b.gameObject, m, a);
				} else {
					Tell (a, m, Hit (b, a, Vector3.zero, Vector3.up));
					Tell (b, m, Hit (a, b, Vector3.zero, Vector3.up));
				}
			}
			contacts = now;
		}

		// a collision message goes to the collider's object and to the object of the Rigidbody it belongs to
		static void Tell (Collider c, string m, Collision hit)
		{
			Engine.Send (c.gameObject, m, hit);
			Rigidbody r = c.attachedRigidbody;
			if (r != null && r.gameObject != c.gameObject) Engine.Send (r.gameObject, m, hit);
		}

		// whether q sits on o's top (up) or under its bottom all along where the body meets o
		static bool Joins (Bounds q, Bounds o, Bounds body, bool up)
		{
			return Mathf.Abs (up ? q.min.y - o.max.y : o.min.y - q.max.y) < 0.001f
				&& q.min.x <= Mathf.Max (o.min.x, body.min.x) && q.max.x >= Mathf.Min (o.max.x, body.max.x);
		}

		static bool Dynamic (Collider c) { Rigidbody r = c.attachedRigidbody; return r != null && !r.isKinematic; }
		static Vector3 Velocity (Collider c) { Rigidbody r = c.attachedRigidbody; return r == null ? Vector3.zero : r.velocity; }

		static Collision Hit (Collider other, Collider self, Vector3 rel, Vector3 normal)
		{
			Bounds a = self.bounds, b = other.bounds;
			Vector3 p = (Vector3.Max (a.min, b.min) + Vector3.Min (a.max, b.max)) * 0.5f;
			return new Collision { collider = other, relativeVelocity = rel,
				contacts = new[] { new ContactPoint { point = p, normal = normal, thisCollider = self, otherCollider = other } } };
		}

		// pushes the dynamic side(s) out along the axis of least overlap (a sphere over what is lower than its centre: it rolls over it,
		// and off the corner of what stands still when its centre is past it) and stops their motion into each other; a side frozen
		// along the normal holds its place; gives a's normal
		static Vector3 Separate (Collider a, Collider b)
		{
			Bounds ba = a.bounds, bb = b.bounds;
			Rigidbody ra = a.attachedRigidbody, rb = b.attachedRigidbody;
			Vector3 n = Vector3.zero, overlap = Vector3.Min (ba.max, bb.max) - Vector3.Max (ba.min, bb.min); float best = float.MaxValue;
			bool sa = a is SphereCollider && bb.max.y < ba.center.y, over = sa || b is SphereCollider && ba.max.y < bb.center.y;
			for (int i = over ? 1 : 0; i < (over ? 2 : 3); i++)
				if (overlap [i] < best) { best = overlap [i]; n = Vector3.zero; n [i] = ba.center [i] < bb.center [i] ? -1 : 1; }
			// the top or bottom of what stands still where another such collider continues it (a wall's storeys) is no face: out sideways
			bool aStill = !Dynamic (a);
			Collider still = aStill ? a : b;
			Bounds bs = aStill ? ba : bb, body = aStill ? bb : ba;
			if (n.y != 0 && !over && !Dynamic (still) && held.Any (q => q.Item1 != still && Joins (q.Item2, bs, body, (aStill ? -n.y : n.y) > 0))) {
				best = overlap.x;
				n = new Vector3 (ba.center.x < bb.center.x ? -1 : 1, 0, 0);
			}
			Bounds s = sa ? ba : bb, u = sa ? bb : ba;
			float edge = Mathf.Clamp (s.center.x, u.min.x, u.max.x);
			if (over && edge != s.center.x && !Dynamic (sa ? b : a)) {
				Vector3 d = new Vector3 (s.center.x - edge, s.center.y - u.max.y, 0);
				best = Mathf.Max (0, s.extents.y - d.magnitude);
				n = sa ? d.normalized : -d.normalized;
			}
			bool da = ra != null && ra.Free (n) != Vector3.zero, db = rb != null && rb.Free (n) != Vector3.zero;
			// a body that rises into a free body resting over it lifts it: the two go on at one speed, by their masses
			Rigidbody low = n.y > 0 ? rb : ra, high = n.y > 0 ? ra : rb;
			bool lifts = da && db && Mathf.Abs (n.y) == 1 && low.velocity.y > 0 && low.velocity.y > high.velocity.y;
			float v = lifts ? (low.mass * low.velocity.y + high.mass * high.velocity.y) / (low.mass + high.mass) : 0;
			float share = da && db ? 0.5f : 1;
			if (da) Push (ra, n, best * share);
			if (db) Push (rb, -n, best * share);
			if (lifts) { low.velocity = new Vector3 (low.velocity.x, v, low.velocity.z); high.velocity = new Vector3 (high.velocity.x, v, high.velocity.z); }
			return n;
		}

		static void Push (Rigidbody r, Vector3 n, float depth)
		{
			r.transform.position += r.Free (n * depth);
			float into = Vector3.Dot (r.velocity, n);
			if (into < 0) r.velocity -= r.Free (n * into);
		}

		public static bool Raycast (Vector3 origin, Vector3 dir) { RaycastHit h; return Raycast (origin, dir, out h, float.MaxValue, DefaultRaycastLayers); }
		public static bool Raycast (Vector3 origin, Vector3 dir, float dist) { RaycastHit h; return Raycast (origin, dir, out h, dist, DefaultRaycastLayers); }
		public static bool Raycast (Vector3 origin, Vector3 dir, float dist, int mask) { RaycastHit h; return Raycast (origin, dir, out h, dist, mask); }
		public static bool Raycast (Vector3 origin, Vector3 dir, out RaycastHit hit) { return Raycast (origin, dir, out hit, float.MaxValue, DefaultRaycastLayers); }
		public static bool Raycast (Vector3 origin, Vector3 dir, out RaycastHit hit, float dist) { return Raycast (origin, dir, out hit, dist, DefaultRaycastLayers); }
		public static bool Raycast (Ray ray, out RaycastHit hit) { return Raycast (ray.origin, ray.direction, out hit, float.MaxValue, DefaultRaycastLayers); }
		public static bool Raycast (Ray ray, out RaycastHit hit, float dist) { return Raycast (ray.origin, ray.direction, out hit, dist, DefaultRaycastLayers); }
		public static bool Raycast (Ray ray, out RaycastHit hit, float dist, int mask) { return Raycast (ray.origin, ray.direction, out hit, dist, mask); }
		public static bool Raycast (Vector3 origin, Vector3 dir, out RaycastHit hit, float dist, int mask)
		{
			hit = new RaycastHit ();
			Ray ray = new Ray (origin, dir);
			float best = dist;
			bool found = false;
			foreach (Collider c in Live ()) {
				if ((mask & (1 << c.gameObject.layer)) == 0) continue;
				Bounds b = c.bounds;
				float d;
				if (b.Contains (origin) || !b.IntersectRay (ray, out d) || d > best) continue;
				best = d; found = true;
				Vector3 p = ray.GetPoint (d), n = Vector3.zero;
				float bestFace = float.MaxValue;
				for (int i = 0; i < 3; i++) {
					if (Mathf.Abs (p [i] - b.min [i]) < bestFace) { bestFace = Mathf.Abs (p [i] - b.min [i]); n = Vector3.zero; n [i] = -1; }
					if (Mathf.Abs (p [i] - b.max [i]) < bestFace) { bestFace = Mathf.Abs (p [i] - b.max [i]); n = Vector3.zero; n [i] = 1; }
				}
				hit = new RaycastHit { point = p, normal = n, distance = d, collider = c };
			}
			return found;
		}
	}
}
