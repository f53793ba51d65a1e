// Stand-in for the Unity engine.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using static System.MathF;

namespace UnityEngine;

public struct Vector2(float x, float y)
{
    public float x = x, y = y;
    public static Vector2 operator +(Vector2 a, Vector2 b) => new(a.x + b.x, a.y + b.y);
    public Vector2 normalized => x == 0 && y == 0 ? this : new(x / magnitude, y / magnitude);
    float magnitude => Sqrt(x * x + y * y);
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}

public struct Quaternion { }
/// <summary>
/// deltaTime is fixed at 0.02 here, unlike Unity, where it varies from frame to frame.
/// </summary>
public static class Time { public static float time, deltaTime = 0.02f; }

public static class Input
{
    public static Dictionary<string, float> axes = new();
    /// <summary>
    /// An axis that was never set gives 0 here, unlike Unity, which throws for an undefined axis.
    /// </summary>
    public static float GetAxisRaw(string axis) => axes.GetValueOrDefault(axis);
}

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public class Object
{
    /// <summary>
    /// Removes the object at once, unlike Unity, which destroys it after the current update loop.
    /// </summary>
    public static void Destroy(GameObject gameObject) => Engine.objects.Remove(gameObject);
    public static void DontDestroyOnLoad(Component component) => Engine.kept.Add(component.gameObject);
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) =>
        Engine.Add(new(original.tag, position, [.. original.components.Select(c => (Component)c.MemberwiseClone())]));
}

public class GameObject(string tag, Vector3 position, params Component[] components) : Object
{
    public string tag = tag;
    public Transform transform = new() { position = position };
    public Component[] components = components;
    public bool activeSelf = true;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public void SetActive(bool value) => activeSelf = value;
    public static GameObject FindGameObjectWithTag(string tag) => Engine.objects.Find(o => o.tag == tag);

    public void Send(string message, params object[] arguments)
    {
        foreach (var c in components)
            c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, arguments);
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }
public class Transform { public Vector3 position; public Quaternion rotation; }
public class Rigidbody2D : Component { public Vector2 velocity; }
public class Collider2D : Component { public Vector2 size; }
public class Renderer { public Material material; }
public record struct Material(Vector2 mainTextureOffset);

public static class Engine
{
    public static List<GameObject> objects = new(), kept = new();
    public static System.Action layout;

    public static GameObject Add(GameObject gameObject)
    {
        objects.Add(gameObject);
        foreach (var c in gameObject.components) c.gameObject = gameObject;
        gameObject.Send("Awake");
        gameObject.Send("Start");
        return gameObject;
    }

    public static void Frame()
    {
        Time.time += Time.deltaTime;
        foreach (var o in objects.ToArray())
        {
            o.Send("FixedUpdate");
            o.Send("Update");
        }
        foreach (var b in objects.SelectMany(o => o.components.OfType<Rigidbody2D>()))
            b.transform.position += new Vector3(b.velocity.x * Time.deltaTime, b.velocity.y * Time.deltaTime, 0);
        var colliders = objects.SelectMany(o => o.components.OfType<Collider2D>()).ToArray();
        foreach (var a in colliders)
            foreach (var b in colliders)
            {
                var (p, q) = (a.transform.position, b.transform.position);
                // Sends on every frame the boxes overlap, unlike Unity, which sends
                // OnTriggerEnter2D only when contact begins.
                if (a != b && Abs(p.x - q.x) * 2 < a.size.x + b.size.x && Abs(p.y - q.y) * 2 < a.size.y + b.size.y)
                    a.gameObject.Send("OnTriggerEnter2D", b);
            }
    }
}
