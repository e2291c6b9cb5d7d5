// Stand-in for the Unity engine: vectors and colours as plain values.
namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 down { get { return new Vector3(0, -1, 0); } }

        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

        public static Color white { get { return new Color(1, 1, 1, 1); } }
        public static Color yellow { get { return new Color(1, 1, 0, 1); } }
        public static Color green { get { return new Color(0, 1, 0, 1); } }
        public static Color red { get { return new Color(1, 0, 0, 1); } }
        public static Color gray { get { return new Color(0.5f, 0.5f, 0.5f, 1); } }
        public static Color black { get { return new Color(0, 0, 0, 1); } }

        /// <summary>
        /// Prints channels as they are, as RGBA(1, 1, 1, 1); Unity prints three decimals, as
        /// RGBA(1.000, 1.000, 1.000, 1.000).
        /// </summary>
        public override string ToString() { return System.FormattableString.Invariant($"RGBA({r}, {g}, {b}, {a})"); }
    }
}
