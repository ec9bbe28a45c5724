// A plain stand-in for Unity, the host engine: only the members that are called here.
using System;
using System.Collections.Generic;
using System.Reflection;
#pragma warning disable 660, 661

namespace UnityEngine;

public class Object
{
    internal bool destroyed;

    /// <summary>
    /// Destruction happens at once here, while Unity defers it to the end of the current frame.
    /// </summary>
    public static void Destroy(Object obj)
    {
        obj.destroyed = true;
        if (obj is GameObject g && GameObject.live.Remove(g))
            g.components.ForEach(c => c.destroyed = true);
    }

    public static bool operator ==(Object a, Object b) => a is null || a.destroyed ? b is null || b.destroyed : ReferenceEquals(a, b);
    public static bool operator !=(Object a, Object b) => !(a == b);
}

public class GameObject : Object
{
    internal static List<GameObject> live = new();
    internal List<Component> components = new();
    public Transform transform { get; } = new();
    public string tag;

    public GameObject() => live.Add(this);

    /// <summary>
    /// Gives null even for a tag that is not defined, where Unity throws.
    /// </summary>
    public static GameObject FindGameObjectWithTag(string tag) => live.Find(g => g.tag == tag);

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        Call(component, "Awake");
        return component;
    }

    public void SendMessage(string methodName) => components.ForEach(c => Call(c, methodName));

    static void Call(Component c, string methodName) =>
        c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
}

public class Component : Object
{
    public GameObject gameObject { get; internal set; }
    public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component { }
public class Transform { public Vector3 position; }
/// <summary>
/// The last Camera built becomes main here, while Unity picks an enabled camera tagged MainCamera.
/// </summary>
public class Camera : Component { public static Camera main; public Camera() => main = this; }
public class Renderer : Component { public Material material = new(); }

public class Material
{
    Dictionary<string, Vector2> offsets = new();
    public void SetTextureOffset(string name, Vector2 offset) => offsets[name] = offset;
    public Vector2 GetTextureOffset(string name) => offsets.GetValueOrDefault(name);
}

public class ScriptableObject : Object
{
    public static T CreateInstance<T>() where T : ScriptableObject, new() => new();
}

public class Texture { }
public class Sprite { }
public class Font { }
public class AudioClip { }
public class SerializeField : Attribute { }

public struct Vector2 { public float x, y; public Vector2(float x, float y) => (this.x, this.y) = (x, y); }

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
}

/// <summary>
/// Fixed at 0.02 here, while Unity's value changes from frame to frame.
/// </summary>
public static class Time { public static float deltaTime => 0.02f; }

public static class Mathf
{
    /// <summary>One step of a critically damped spring settling in about smoothTime.</summary>
    public static float SmoothDamp(float current, float target, ref float currentVelocity, float smoothTime)
    {
        float omega = 2f / smoothTime, change = current - target;
        float drift = (currentVelocity + omega * change) * Time.deltaTime;
        float decay = MathF.Exp(-omega * Time.deltaTime);
        currentVelocity = (currentVelocity - omega * drift) * decay;
        return target + (change + drift) * decay;
    }
}
