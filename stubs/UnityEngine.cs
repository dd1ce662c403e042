// Stand-in for the Unity engine: only what src/car.cs calls. Program.cs drives it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode { W, S, A, D, R }

    public record struct Vector3(float x, float y, float z)
    {
        public static Vector3 up => new(0, 1, 0);
        public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
    }

    public class Transform
    {
        public Vector3 position, eulerAngles;

        // Moves along its own axes, turned by its heading about up.
        public void Translate(Vector3 v)
        {
            double r = eulerAngles.y * Math.PI / 180;
            position.x += (float)(v.x * Math.Cos(r) + v.z * Math.Sin(r));
            position.y += v.y;
            position.z += (float)(v.z * Math.Cos(r) - v.x * Math.Sin(r));
        }

        // Turns about up, the one axis the script uses.
        public void Rotate(Vector3 axis, float angle) => eulerAngles.y += axis.y * angle;
    }

    public class MonoBehaviour { public Transform transform = new(); }

    public static class Input
    {
        public static HashSet<KeyCode> held = new();
        public static bool GetKey(KeyCode key) => held.Contains(key);
    }

    public static class Time { public static float deltaTime = 1f / 60; }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string loaded;
        public static void LoadScene(string name) => loaded = name;
    }
}
