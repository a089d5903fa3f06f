// Stand-in for the engine's value types: Vector2, Vector3, Quaternion, Color, Mathf (plain arithmetic only).
using System;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static float Distance(Vector2 a, Vector2 b) { float dx = a.x - b.x, dy = a.y - b.y; return (float)Math.Sqrt(dx * dx + dy * dy); }
        public static Vector2 MoveTowards(Vector2 current, Vector2 target, float maxDistanceDelta)
        {
            float d = Distance(current, target);
            if (d <= maxDistanceDelta || d == 0f) return target;
            return new Vector2(current.x + (target.x - current.x) / d * maxDistanceDelta, current.y + (target.y - current.y) / d * maxDistanceDelta);
        }
        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
        public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y) { this.x = x; this.y = y; z = 0; }
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
        public static Vector3 one { get { return new Vector3(1, 1, 1); } }
        public static Vector3 back { get { return new Vector3(0, 0, -1); } }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
    }

    public struct Quaternion
    {
        // Kept as Euler angles: nothing here renders, the code only sets and combines rotations.
        internal Vector3 euler;
        public static Quaternion identity { get { return new Quaternion(); } }
        public static Quaternion Euler(float x, float y, float z) { Quaternion q; q.euler = new Vector3(x % 360, y % 360, z % 360); return q; }
        /// <summary>
        /// Adds the Euler angles of both sides, so rotations combine as plain sums. Unity
        /// multiplies true quaternions, which gives a different result once rotations about several
        /// axes are combined.
        /// </summary>
        public static Quaternion operator *(Quaternion a, Quaternion b) { return Euler(a.euler.x + b.euler.x, a.euler.y + b.euler.y, a.euler.z + b.euler.z); }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b) : this(r, g, b, 1f) { }
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color red { get { return new Color(1, 0, 0); } }
        public static Color white { get { return new Color(1, 1, 1); } }
        public static Color magenta { get { return new Color(1, 0, 1); } }
    }

    public static class Mathf
    {
        public static float Abs(float f) { return Math.Abs(f); }
    }
}
