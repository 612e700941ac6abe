// Stand-in for the Unity engine: vectors, rotations, colours and the maths the scripts use.
using System ;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y ;

		public Vector2(float x, float y) { this.x = x ; this.y = y ; }

		public static Vector2 zero { get { return new Vector2(0, 0) ; } }

		public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y) ; }
		public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y) ; }

		/// <summary>
		/// The angle between two directions in degrees; 0 when either is zero.
		/// </summary>
		public static float Angle(Vector2 from, Vector2 to)
		{
			float lengths = MathF.Sqrt((from.x * from.x + from.y * from.y) * (to.x * to.x + to.y * to.y)) ;
			if (lengths == 0) { return 0 ; }
			return MathF.Acos(Math.Clamp((from.x * to.x + from.y * to.y) / lengths, -1f, 1f)) * Mathf.Rad2Deg ;
		}

		/// <summary>
		/// Linear interpolation, with t clamped to [0, 1].
		/// </summary>
		public static Vector2 Lerp(Vector2 a, Vector2 b, float t)
		{
			t = Math.Clamp(t, 0f, 1f) ;
			return new Vector2(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t) ;
		}
	}

	public struct Vector3
	{
		public float x, y, z ;

		public Vector3(float x, float y, float z = 0) { this.x = x ; this.y = y ; this.z = z ; }

		public static Vector3 zero { get { return new Vector3(0, 0, 0) ; } }
		public static Vector3 forward { get { return new Vector3(0, 0, 1) ; } }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z) ; }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z) ; }
		public static Vector3 Scale(Vector3 a, Vector3 b) { return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z) ; }
	}

	public struct Quaternion
	{
		public float x, y, z, w ;

		/// <summary>
		/// A rotation of angle degrees about axis.
		/// </summary>
		public static Quaternion AngleAxis(float angle, Vector3 axis)
		{
			float half = angle * Mathf.Deg2Rad / 2 ;
			float scale = MathF.Sin(half) / MathF.Sqrt(axis.x * axis.x + axis.y * axis.y + axis.z * axis.z) ;
			return new Quaternion { x = axis.x * scale, y = axis.y * scale, z = axis.z * scale, w = MathF.Cos(half) } ;
		}

		/// <summary>
		/// Reads the rotation back as an angle in degrees, from 0 to 360, about a unit axis.
		/// </summary>
		public void ToAngleAxis(out float angle, out Vector3 axis)
		{
			angle = 2 * MathF.Acos(Math.Clamp(w, -1f, 1f)) * Mathf.Rad2Deg ;
			float sine = MathF.Sqrt(1 - w * w) ;
			axis = sine < 1e-6f ? new Vector3(1, 0, 0) : new Vector3(x / sine, y / sine, z / sine) ;
		}
	}

	public struct Color
	{
		public float r, g, b, a ;

		public Color(float r, float g, float b, float a) { this.r = r ; this.g = g ; this.b = b ; this.a = a ; }

		public static Color green { get { return new Color(0, 1, 0, 1) ; } }
	}

	public struct Bounds
	{
		public Vector3 center, size ;

		public Bounds(Vector3 center, Vector3 size) { this.center = center ; this.size = size ; }
	}

	public static class Mathf
	{
		public const float Rad2Deg = 180 / MathF.PI, Deg2Rad = MathF.PI / 180 ;

		public static float Atan2(float y, float x) { return MathF.Atan2(y, x) ; }

		/// <summary>
		/// Wraps t into [0, length).
		/// </summary>
		public static float Repeat(float t, float length) { return t - MathF.Floor(t / length) * length ; }
	}

	public static class Random
	{
		static System.Random _generator = new System.Random() ;

		public static void InitState(int seed) { _generator = new System.Random(seed) ; }

		/// <summary>
		/// An integer from min up to, but not including, max.
		/// </summary>
		public static int Range(int min, int max) { return _generator.Next(min, max) ; }
	}
}
