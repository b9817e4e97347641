// Stand-in for the Unity engine's value types and small static services (Vector2, Vector3,
// Quaternion, Color, Random, Debug, Screen, Cursor, Input): only what the scripts call.
using System;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
        public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
    }

    /// <summary>Keeps the Euler angles it was made from, as plain numbers.</summary>
    public struct Quaternion
    {
        public Vector3 eulerAngles;
        /// <summary>
        /// Keeps the angles as given, so Euler(0, 0, -90).eulerAngles reads z = -90, while Unity
        /// stores a rotation and reads back 270.
        /// </summary>
        public static Quaternion Euler(float x, float y, float z) { return new Quaternion { eulerAngles = new Vector3(x, y, z) }; }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
    }

    public static class Random
    {
        internal static System.Random source = new System.Random();

        /// <summary>Excludes max.</summary>
        public static int Range(int min, int max) { return source.Next(min, max); }

        /// <summary>Includes max.</summary>
        public static float Range(float min, float max) { return min + (float)(source.Next(0, 1000001) / 1000000.0) * (max - min); }
    }

    public static class Debug
    {
        /// <summary>
        /// Prints to standard output, unlike Unity, which writes to its own log.
        /// </summary>
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public enum ScreenOrientation { LandscapeLeft }

    public static class Screen
    {
        public static bool fullScreen = true;
        public static ScreenOrientation orientation;
    }

    public static class Cursor
    {
        public static bool visible = true;
    }

    public static class Input
    {
        public static Vector3 mousePosition;
    }
}
