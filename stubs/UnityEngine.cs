// A plain stand-in for Unity: what src/ and the example call.
global using Mathf = System.MathF;
global using Quaternion = System.Numerics.Quaternion;
global using Vector3 = System.Numerics.Vector3;
using System.Collections;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public static class Extensions
{
    extension(MathF)
    {
        public static float Rad2Deg => 180 / MathF.PI;
    }

    extension(Vector3 v)
    {
        public float x => v.X;
        public float y => v.Y;
        public float z => v.Z;
        public static Vector3 right => new(1, 0, 0);
        public static Vector3 forward => new(0, 0, 1);
        public static Vector3 back => new(0, 0, -1);
    }

    extension(Quaternion q)
    {
        public Quaternion normalized => Quaternion.Normalize(q);
        public static Quaternion AngleAxis(float angle, Vector3 axis) => Quaternion.CreateFromAxisAngle(axis, angle / Mathf.Rad2Deg);
        public static Quaternion RotateTowards(Quaternion from, Quaternion to, float maxDegreesDelta) =>
            Quaternion.Slerp(from, to, MathF.Min(1, maxDegreesDelta / (2 * MathF.Acos(MathF.Min(1, MathF.Abs(Quaternion.Dot(from, to)))) * Mathf.Rad2Deg)));
    }
}

public static class Time
{
    public static float deltaTime, time;
}

public static class Input
{
    public static Vector3 mousePosition;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public enum Space { Self }

public class WaitForSeconds(float seconds)
{
    public float end = Time.time + seconds;
}

public class Transform
{
    public Vector3 position;
    public Quaternion rotation = Quaternion.Identity;
    public Vector3 forward => Vector3.Transform(Vector3.UnitZ, rotation);
    public void Translate(Vector3 translation, Space relativeTo = default) => position += Vector3.Transform(translation, rotation);
    public void LookAt(Vector3 worldPosition) => rotation = Quaternion.CreateFromRotationMatrix(System.Numerics.Matrix4x4.CreateWorld(position, position - worldPosition, Vector3.UnitY));
}

public class GameObject
{
    public static List<GameObject> scene = [];
    public string name;
    public Transform transform = new();
    public Component[] components;

    public GameObject(string name, params Component[] components)
    {
        this.name = name;
        this.components = components;
        Array.ForEach(components, c => c.gameObject = this);
    }

    public void SendMessage(string methodName, params object[] args)
    {
        // A method no component has is skipped silently, unlike Unity, which by default logs an
        // error when nothing receives the message.
        foreach (var c in components)
            c.GetType().GetMethod(methodName, Instance | Public | NonPublic)?.Invoke(c, args);
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string name => gameObject.name;

    /// <summary>
    /// Returns nothing and calls Start on the clone at once, unlike Unity, which returns the clone
    /// and runs Start before its next Update.
    /// </summary>
    public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copies = original.components.ToDictionary(c => c, c => (Component)c.MemberwiseClone());
        var clone = new GameObject(original.name, [.. copies.Values]) { transform = { position = position, rotation = rotation } };
        foreach (var c in clone.components)
            foreach (var f in c.GetType().GetFields())
                if (f.GetValue(c) is Component k && copies.TryGetValue(k, out var copy))
                    f.SetValue(c, copy);
        GameObject.scene.Add(clone);
        clone.SendMessage("Start");
    }
}

public class MonoBehaviour : Component
{
    public static List<IEnumerator> coroutines = [];
    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext())
            coroutines.Add(routine);
    }
}

public class Rigidbody2D : Component
{
    public Vector3 velocity;
}

public class Collider2D : Component;

public class Animator : Component
{
    public Dictionary<string, bool> bools = [];
    public void SetBool(string name, bool value) => bools[name] = value;
}

public class Camera : Component
{
    public static Camera main;
    /// <summary>
    /// Returns only the offset from the camera, with no projection to pixels, unlike Unity, which
    /// gives screen coordinates.
    /// </summary>
    public Vector3 WorldToScreenPoint(Vector3 position) => position - transform.position;
}
