// Stand-in for the Unity engine's value types (Vector2, Vector3, Quaternion, Rect), in two
// dimensions: a rotation is an angle about z, in degrees.
using System;
using System.Globalization;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);
		public static Vector2 operator *(Vector2 a, float d) => new Vector2(a.x * d, a.y * d);
		public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0f);
		public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);

		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:0.00}, {1:0.00})", x, y);
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 forward => new Vector3(0f, 0f, 1f);

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

		/// <summary>
		/// This prints only x and y, unlike Unity's Vector3, which also prints z.
		/// </summary>
		public override string ToString() => ((Vector2)this).ToString();

		/// <summary>Turns (x, y) by the given degrees about z, counter-clockwise.</summary>
		internal Vector3 Girar(float grados)
		{
			double rad = grados * Math.PI / 180.0;
			double c = Math.Round(Math.Cos(rad), 6), s = Math.Round(Math.Sin(rad), 6);
			return new Vector3((float)(x * c - y * s), (float)(x * s + y * c), z);
		}
	}

	/// <summary>A rotation about z only.</summary>
	public struct Quaternion
	{
		internal float grados;

		internal Quaternion(float grados)
		{
			this.grados = grados;
		}

		public static Quaternion identity => new Quaternion(0f);

		public Vector3 eulerAngles => new Vector3(0f, 0f, ((grados % 360f) + 360f) % 360f);
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public Vector2 center => new Vector2(x + width / 2f, y + height / 2f);

		public bool Contains(Vector2 punto) => punto.x >= x && punto.x < x + width && punto.y >= y && punto.y < y + height;
	}
}
