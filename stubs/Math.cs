// A stand-in for Unity (not Unity itself): its vector and rotation types, handing the math on to
// System.Numerics.
using System.Globalization;
using Numerics = System.Numerics;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		internal Numerics.Vector3 numerics { get { return new Numerics.Vector3(x, y, z); } }

		internal static Vector3 From(Numerics.Vector3 v)
		{
			return new Vector3(v.X, v.Y, v.Z);
		}

		/// <summary>
		/// Moves current toward target by at most maxDistanceDelta, never past it.
		/// </summary>
		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			Numerics.Vector3 toTarget = target.numerics - current.numerics;
			float distance = toTarget.Length();
			if (distance <= maxDistanceDelta) return target;
			return From(current.numerics + toTarget / distance * maxDistanceDelta);
		}

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return From(a.numerics + b.numerics);
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
		}
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public static Quaternion identity { get { return From(Numerics.Quaternion.Identity); } }

		static Quaternion From(Numerics.Quaternion q)
		{
			return new Quaternion { x = q.X, y = q.Y, z = q.Z, w = q.W };
		}

		Numerics.Quaternion numerics { get { return new Numerics.Quaternion(x, y, z, w); } }

		/// <summary>
		/// Turns z degrees about Z, then x about X, then y about Y.
		/// </summary>
		public static Quaternion Euler(float x, float y, float z)
		{
			const float radians = (float)System.Math.PI / 180;
			return From(Numerics.Quaternion.CreateFromYawPitchRoll(y * radians, x * radians, z * radians));
		}

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return From(a.numerics * b.numerics);
		}

		public static Vector3 operator *(Quaternion rotation, Vector3 point)
		{
			return Vector3.From(Numerics.Vector3.Transform(point.numerics, rotation.numerics));
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##}, {3:0.##})", x, y, z, w);
		}
	}
}
