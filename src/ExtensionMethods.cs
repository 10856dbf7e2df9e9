// Short setters used all over the game: each sets one component of a position, rotation,
// velocity or colour and keeps the others.
using UnityEngine;

public static class ExtensionMethods
{
	public static void PosX(this Transform t, float x)
	{
		Vector3 p = t.position;
		p.x = x;
		t.position = p;
	}

	public static void PosY(this Transform t, float y)
	{
		Vector3 p = t.position;
		p.y = y;
		t.position = p;
	}

	public static void PosZ(this Transform t, float z)
	{
		Vector3 p = t.position;
		p.z = z;
		t.position = p;
	}

	public static void locPosX(this Transform t, float x)
	{
		Vector3 p = t.localPosition;
		p.x = x;
		t.localPosition = p;
	}

	public static void locPosY(this Transform t, float y)
	{
		Vector3 p = t.localPosition;
		p.y = y;
		t.localPosition = p;
	}

	public static void locPosZ(this Transform t, float z)
	{
		Vector3 p = t.localPosition;
		p.z = z;
		t.localPosition = p;
	}

	// Local rotation angles in degrees (LocRot* and locRotEul* both turn about the local axis).
	public static void LocRotY(this Transform t, float y)
	{
		Vector3 e = t.localEulerAngles;
		e.y = y;
		t.localEulerAngles = e;
	}

	public static void LocRotZ(this Transform t, float z)
	{
		Vector3 e = t.localEulerAngles;
		e.z = z;
		t.localEulerAngles = e;
	}

	public static void locRotEulY(this Transform t, float y)
	{
		LocRotY(t, y);
	}

	public static void locRotEulZ(this Transform t, float z)
	{
		LocRotZ(t, z);
	}

	// World rotation about z, in degrees.
	public static void EulaZ(this Transform t, float z)
	{
		Vector3 e = t.eulerAngles;
		e.z = z;
		t.eulerAngles = e;
	}

	public static void RigVelX(this Rigidbody r, float x)
	{
		Vector3 v = r.velocity;
		v.x = x;
		r.velocity = v;
	}

	public static void RigVelY(this Rigidbody r, float y)
	{
		Vector3 v = r.velocity;
		v.y = y;
		r.velocity = v;
	}

	public static void ColorA(ref this Color c, float a)
	{
		c.a = a;
	}
}
