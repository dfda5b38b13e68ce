// Stand-in for the Unity engine: positions and rotations.
using System;

namespace UnityEngine {

	public struct Vector3 {

		public float x;
		public float y;
		public float z;

		public Vector3 (float x, float y, float z){

			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator + (Vector3 a, Vector3 b){

			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator * (Vector3 a, float d){

			return new Vector3(a.x * d, a.y * d, a.z * d);
		}
	}

	public struct Quaternion {

		public float x;
		public float y;
		public float z;
		public float w;

		public Quaternion (float x, float y, float z, float w){

			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		/// <summary>
		/// Degrees about z, then x, then y.
		/// </summary>
		public static Quaternion Euler (float x, float y, float z){

			double half = Math.PI / 360;
			float sx = (float) Math.Sin(x * half), cx = (float) Math.Cos(x * half);
			float sy = (float) Math.Sin(y * half), cy = (float) Math.Cos(y * half);
			float sz = (float) Math.Sin(z * half), cz = (float) Math.Cos(z * half);
			return new Quaternion(cy * sx * cz + sy * cx * sz,
			                      sy * cx * cz - cy * sx * sz,
			                      cy * cx * sz - sy * sx * cz,
			                      cy * cx * cz + sy * sx * sz);
		}

		internal Vector3 Rotate (Vector3 v){

			// v + 2w(q × v) + 2q × (q × v)
			Vector3 t = Cross(v) * 2;
			return v + t * w + Cross(t);
		}

		Vector3 Cross (Vector3 v){

			return new Vector3(y * v.z - z * v.y, z * v.x - x * v.z, x * v.y - y * v.x);
		}
	}
}
