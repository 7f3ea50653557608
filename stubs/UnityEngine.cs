// Stand-in for the Unity engine: what the game's scripts and start call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public struct Vector3(float x, float y, float z) { public float x = x, y = y, z = z; }

public struct Vector2(float x, float y)
{
    public float x = x, y = y;
    public static Vector2 operator +(Vector2 a, Vector2 b) => new(a.x + b.x, a.y + b.y);
    public static Vector2 operator *(Vector2 a, float d) => new(a.x * d, a.y * d);
    public static implicit operator Vector3(Vector2 v) => new(v.x, v.y, 0f);
    public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
    internal float Length => float.Hypot(x, y);
    public static Vector2 MoveTowards(Vector2 current, Vector2 target, float maxDistanceDelta) => current + Step(target + current * -1f, maxDistanceDelta);
    static Vector2 Step(Vector2 d, float max) => d.Length <= max ? d : d * (max / d.Length);
}

public struct Quaternion { public static Quaternion identity; }
public static class Mathf { public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max); }
public static class Random { static System.Random random = new(); public static int Range(int min, int max) => random.Next(min, max); }
public static class Time { public static float deltaTime, fixedDeltaTime = 0.02f, timeScale = 1f; }
public static class Input { public static Dictionary<string, float> axes = new(); public static float GetAxisRaw(string axisName) => axes.GetValueOrDefault(axisName); }

public class GameObject
{
    public static List<GameObject> scene = new();
    public string tag;
    public bool activeSelf = true;
    internal List<MonoBehaviour> components = new();
    /// <summary>
    /// Unlike Unity, where new GameObject() joins the active scene, the object is not added to
    /// scene here.
    /// </summary>
    public GameObject() => AddComponent<Transform>();
    public Transform transform => GetComponent<Transform>();
    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public T AddComponent<T>() where T : MonoBehaviour, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
    public static GameObject FindGameObjectWithTag(string tag) => scene.FirstOrDefault(g => g.activeSelf && g.tag == tag);
}

// The base of every component.
public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        // MemberwiseClone is shallow, so array and reference fields stay shared with the original,
        // whereas Unity's Instantiate copies serialized arrays.
        var go = new GameObject { tag = original.tag, components = original.components.Select(c => (MonoBehaviour)c.MemberwiseClone()).ToList() };
        go.components.ForEach(c => c.gameObject = go);
        go.transform.position = position;
        GameObject.scene.Add(go);
        return go;
    }
}

public class Transform : MonoBehaviour { public Vector3 position; }
public class Collision2D { public GameObject gameObject; }
public class Rigidbody2D : MonoBehaviour { public Vector2 position => transform.position; public void MovePosition(Vector2 position) => transform.position = position; }

// A frame is one fixed step; bodies under 1 unit apart touch.
public static class Engine
{
    static HashSet<MonoBehaviour> started = new();
    static List<(Rigidbody2D, Rigidbody2D)> touching = new();

    public static void Frame()
    {
        Time.deltaTime = Time.fixedDeltaTime * Time.timeScale;
        while (Live().Where(started.Add).ToList() is { Count: > 0 } fresh)
            Send(fresh, "Start");
        if (Time.timeScale > 0f)
        {
            Send(Live(), "FixedUpdate");
            var bodies = Live().OfType<Rigidbody2D>();
            var near = (from a in bodies from b in bodies where a != b && (a.position + b.position * -1f).Length < 1f select (a, b)).ToList();
            foreach (var (a, b) in near.Except(touching))
                Send(a.gameObject.components, "OnCollisionEnter2D", new Collision2D { gameObject = b.gameObject });
            touching = near;
        }
        Send(Live(), "Update");
    }

    static IEnumerable<MonoBehaviour> Live() => GameObject.scene.Where(g => g.activeSelf).SelectMany(g => g.components);

    /// <summary>
    /// Only non-public instance methods are found, so a public Start or Update is never called,
    /// unlike Unity, which calls them whatever their access.
    /// </summary>
    static void Send(IEnumerable<MonoBehaviour> to, string message, params object[] args) =>
        to.ToList().ForEach(c => c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, args));
}
