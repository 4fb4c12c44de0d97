// A plain stand-in for the Unity engine, not rebuilt here: what src/ and Program.cs call.
// Rotations are about z alone, this 2D game's axis.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public class Object
{
    /// <summary>
    /// Removes at once and casts to GameObject, so a component throws; Unity also destroys
    /// components, after the current Update loop.
    /// </summary>
    public static void Destroy(Object obj) => GameObject.live.Remove((GameObject)obj);
}

public class GameObject : Object
{
    internal static List<GameObject> live = new();
    internal List<Component> components = new();
    public string name, tag;
    public Transform transform = new();

    public GameObject(string name) { this.name = name; live.Add(this); }
    /// <summary>
    /// Matches the whole name, slash included, where Unity reads a slash as a hierarchy path.
    /// </summary>
    public static GameObject Find(string name) => live.Find(g => g.name == name);
    public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }

    public void SendMessage(string methodName, SendMessageOptions options) =>
        components.ForEach(c => c.GetType().GetMethod(methodName)?.Invoke(c, null));
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;
    public Component GetComponent(Type type) => gameObject.components.Find(type.IsInstanceOfType);
    public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
}

public class MonoBehaviour : Component { }
public class SpriteRenderer : Component { public Sprite sprite; }
public class Sprite : Object { }
public class Rigidbody2D : Component { public Vector2 velocity; }
public class Collider2D : Component { }
public class Transform { public Quaternion rotation; }
public struct Vector2 { public float x, y; }
public struct Vector3 { public static Vector3 forward; }
public enum SendMessageOptions { DontRequireReceiver }
public static class Time { public static float deltaTime; }

public struct Quaternion
{
    public float angle;
    public static Quaternion AngleAxis(float angle, Vector3 axis) => new() { angle = angle };

    public static Quaternion RotateTowards(Quaternion from, Quaternion to, float maxDegreesDelta) =>
        new() { angle = from.angle + Math.Clamp(to.angle - from.angle, -maxDegreesDelta, maxDegreesDelta) };
}

public static class Mathf
{
    public const float PI = MathF.PI;
    public static float Atan2(float y, float x) => MathF.Atan2(y, x);
}
