// Stand-in for the Unity engine's math types (not a rebuild): real math in Unity's conventions,
// +Z forward and +Y up, handed on to System.Numerics.
using System;
using Sys = System.Numerics;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public override string ToString() => FormattableString.Invariant($"({x:0.00}, {y:0.00})");
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero => new Vector3(0, 0, 0);
		public static Vector3 up => new Vector3(0, 1, 0);
		public static Vector3 forward => new Vector3(0, 0, 1);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
		internal Sys.Vector3 N => new Sys.Vector3(x, y, z);
		internal static Vector3 From(Sys.Vector3 v) => new Vector3(v.X, v.Y, v.Z);
		public override string ToString() => FormattableString.Invariant($"({x:0.00}, {y:0.00}, {z:0.00})");
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public static Quaternion identity => new Quaternion { w = 1 };
		Sys.Quaternion N => new Sys.Quaternion(x, y, z, w);
		static Quaternion From(Sys.Quaternion q) => new Quaternion { x = q.X, y = q.Y, z = q.Z, w = q.W };

		// Turns +Z onto the direction, keeping +Y up; a zero direction gives the identity, as in Unity.
		public static Quaternion LookRotation(Vector3 forward)
		{
			if (forward.N.LengthSquared() == 0) return identity;
			var f = Sys.Vector3.Normalize(forward.N);
			var right = Sys.Vector3.Cross(Sys.Vector3.UnitY, f);
			right = right.LengthSquared() < 1e-12f ? Sys.Vector3.UnitX : Sys.Vector3.Normalize(right);
			var up = Sys.Vector3.Cross(f, right);
			return From(Sys.Quaternion.CreateFromRotationMatrix(new Sys.Matrix4x4(
				right.X, right.Y, right.Z, 0, up.X, up.Y, up.Z, 0, f.X, f.Y, f.Z, 0, 0, 0, 0, 1)));
		}

		public static Quaternion Slerp(Quaternion a, Quaternion b, float t) => From(Sys.Quaternion.Slerp(a.N, b.N, Math.Clamp(t, 0, 1)));
		public static Quaternion AngleAxis(float angle, Vector3 axis) => From(Sys.Quaternion.CreateFromAxisAngle(Sys.Vector3.Normalize(axis.N), angle * MathF.PI / 180));
		public static Quaternion operator *(Quaternion a, Quaternion b) => From(a.N * b.N);
		public static Vector3 operator *(Quaternion q, Vector3 v) => Vector3.From(Sys.Vector3.Transform(v.N, q.N));
		/// <summary>
		/// Prints the direction +Z is turned to, unlike Unity, whose Quaternion prints its four
		/// components x, y, z and w.
		/// </summary>
		public override string ToString() => "forward " + (this * Vector3.forward);
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a = 1) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public override string ToString() => FormattableString.Invariant($"RGBA({r:0.000}, {g:0.000}, {b:0.000}, {a:0.000})");
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public override string ToString() => FormattableString.Invariant($"(x:{x:0.##}, y:{y:0.##}, width:{width:0.##}, height:{height:0.##})");
	}

	public static class Mathf
	{
		public static int FloorToInt(float f) => (int)Math.Floor(f);
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();
		// The maximum is excluded.
		public static int Range(int min, int max) => random.Next(min, max);
	}
}
