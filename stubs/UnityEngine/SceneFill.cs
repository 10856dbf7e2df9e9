// Stand-in for what a saved Unity scene holds: a serialized reference the host's scene leaves unassigned is filled when the
// scene loads, before Awake: the scene's object of that name, else the scene's one script of that type, else a blank placeholder.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

namespace UnityEngine
{
	public static class SceneFill
	{
		static HashSet<FieldInfo> empty = new HashSet<FieldInfo> ();
		/// <summary>Fields the scene leaves at None: they stay null.</summary>
		public static void LeaveEmpty (Type t, params string[] fields) { foreach (string f in fields) empty.Add (t.GetField (f)); }

		internal static void Fill (List<GameObject> all)
		{
			foreach (GameObject g in all)
				foreach (Component c in g.components.ToArray ()) FillFields (c, all, 0);
		}

		static void FillFields (Component c, List<GameObject> all, int depth)
		{
			if (c.GetType ().Namespace == "UnityEngine") return;
			for (Type t = c.GetType (); t != typeof (MonoBehaviour) && t != null; t = t.BaseType)
				foreach (FieldInfo f in t.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					if (!f.IsPublic && f.GetCustomAttribute<SerializeField> () == null || f.IsNotSerialized || empty.Contains (f)) continue;
					Type ft = f.FieldType;
					if (typeof (Object).IsAssignableFrom (ft)) {
						// A reference that is still null is given an object here, whereas in a
						// Unity scene an unassigned serialized reference stays null (shown as
						// None).
						if ((Object)f.GetValue (c) == null) f.SetValue (c, Find (all, f.Name, ft, depth));
					} else if (ft.IsArray && typeof (Object).IsAssignableFrom (ft.GetElementType ())) {
						// A null array gets a length taken from the constant indices the code
						// uses, whereas Unity's serializer gives an unassigned serialized array no
						// elements.
						Array a = (Array)f.GetValue (c) ?? Array.CreateInstance (ft.GetElementType (), IndexedLength (f));
						for (int i = 0; i < a.Length; i++)
							if ((Object)a.GetValue (i) == null) a.SetValue (Find (all, f.Name + i, ft.GetElementType (), depth), i);
						f.SetValue (c, a);
					} else if (ft.IsArray && ft.GetArrayRank () == 1 && f.GetValue (c) == null) f.SetValue (c, Array.CreateInstance (ft.GetElementType (), IndexedLength (f)));
				}
		}

		static Dictionary<FieldInfo, int> lengths;
		static Dictionary<short, OpCode> opcodes;

		// the length the code indexes: one more than the highest constant index the field's class reads or writes
		static int IndexedLength (FieldInfo field)
		{
			if (lengths == null) lengths = new Dictionary<FieldInfo, int> ();
			if (lengths.ContainsKey (field)) return lengths [field];
			if (opcodes == null)
				opcodes = typeof (OpCodes).GetFields (BindingFlags.Public | BindingFlags.Static).Select (x => (OpCode)x.GetValue (null)).ToDictionary (o => o.Value);
			int max = -1;
			foreach (Type t in field.Module.GetTypes ())
				foreach (MethodBase m in t.GetMethods (BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					byte[] il = m.GetMethodBody () == null ? null : m.GetMethodBody ().GetILAsByteArray ();
					if (il == null) continue;
					bool after = false;
					for (int i = 0; i < il.Length;) {
						OpCode op = il [i] == 0xFE ? opcodes [(short)(0xFE00 | il [i + 1])] : opcodes [il [i]];
						int at = i + op.Size, size = Operand (op, il, at);
						if (op == OpCodes.Ldfld || op == OpCodes.Ldsfld) {
							after = false;
							try { after = m.Module.ResolveField (BitConverter.ToInt32 (il, at)) == field; } catch (ArgumentException) { }
						} else if (after) {
							int k = op == OpCodes.Ldc_I4_S ? (sbyte)il [at] : op == OpCodes.Ldc_I4 ? BitConverter.ToInt32 (il, at)
								: op.Value >= OpCodes.Ldc_I4_0.Value && op.Value <= OpCodes.Ldc_I4_8.Value ? op.Value - OpCodes.Ldc_I4_0.Value : -1;
							if (k >= 0 && k < 1000) max = Math.Max (max, k);
							after = false;
						}
						i = at + size;
					}
				}
			return lengths [field] = max + 1;
		}

		static int Operand (OpCode op, byte[] il, int at)
		{
			switch (op.OperandType) {
			case OperandType.InlineNone: return 0;
			case OperandType.ShortInlineBrTarget: case OperandType.ShortInlineI: case OperandType.ShortInlineVar: return 1;
			case OperandType.InlineVar: return 2;
			case OperandType.InlineI8: case OperandType.InlineR: return 8;
			case OperandType.InlineSwitch: return 4 + 4 * BitConverter.ToInt32 (il, at);
			default: return 4;
			}
		}

		static Object Find (List<GameObject> all, string name, Type t, int depth)
		{
			GameObject named = all.FirstOrDefault (g => g.name == name);
			if (named != null) {
				if (t == typeof (GameObject)) return named;
				if (typeof (Component).IsAssignableFrom (t) && named.GetComponent (t) != null) return named.GetComponent (t);
			}
			if (typeof (MonoBehaviour).IsAssignableFrom (t)) {
				Component[] of = all.Select (g => g.GetComponent (t)).Where (x => x != null).ToArray ();
				if (of.Length == 1) return of [0];
			}
			Object p = Placeholder (name, t);
			if (p is Component && depth < 2) FillFields ((Component)p, all, depth + 1);
			return p;
		}

		/// <summary>A blank object of the asked type, kept out of the scene (art is always blank).</summary>
		public static Object Placeholder (string name, Type t)
		{
			if (t == typeof (GameObject) || typeof (Component).IsAssignableFrom (t)) {
				bool was = Engine.loading;
				Engine.loading = true;
				GameObject g = new GameObject (name);
				Engine.roots.Remove (g);
				Engine.version++;
				Engine.loading = was;
				if (t == typeof (GameObject)) return g;
				if (t == typeof (Transform)) return g.transform;
				return g.AddComponent (t.IsAbstract ? typeof (MonoBehaviour) : t);
			}
			Object o = (Object)Activator.CreateInstance (t == typeof (Texture) ? typeof (Texture2D) : t);
			o.name = name;
			return o;
		}
	}
}
