// Stand-in for the Unity engine: only the members that src/ calls.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public record struct Vector2(float x, float y);
public record struct Vector3(float x, float y, float z);

public class GameObject
{
    public string tag;
    public Transform transform = new();
    public bool activeInHierarchy = true;
    List<Component> components = new();

    /// <summary>
    /// This sets activeInHierarchy directly and ignores parents, whereas in Unity that value is
    /// read-only and also depends on every parent being active.
    /// </summary>
    public void SetActive(bool value) => activeInHierarchy = value;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    // Calls the method, private too, on each component, as Unity sends messages.
    public void SendMessage(string methodName, params object[] arguments)
    {
        foreach (var component in components)
        {
            // A component without the method is skipped silently, where Unity by default logs an
            // error that the message had no receiver.
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, arguments);
        }
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { public bool enabled = true; }
public class Transform { public Vector3 position, localScale = new(1f, 1f, 1f); }
public class Collider : Component { }
public class Collision { }
public class Material { public Vector2 mainTextureOffset; }
public class Renderer : Component { public Material material = new(); }
public class AudioClip { public string name; }
/// <summary>
/// Once played, isPlaying stays true, whereas Unity's turns false when the clip ends.
/// </summary>
public class AudioSource : Component { public AudioClip clip; public bool isPlaying; public void Play() => isPlaying = true; }
public class Animator : Component { public string state; public void Play(string stateName) => state = stateName; }
public static class Time { public static float time; }

public static class Input { public static string keyDown; public static bool GetKeyDown(string name) => name == keyDown; }

public static class Random
{
    public static int Range(int minInclusive, int maxExclusive) => System.Random.Shared.Next(minInclusive, maxExclusive);
    public static float Range(float minInclusive, float maxInclusive) => minInclusive + System.Random.Shared.NextSingle() * (maxInclusive - minInclusive);
}

public static class Mathf
{
    // Smooth noise in [0, 1], not Unity's own.
    public static float PerlinNoise(float x, float y) => 0.5f + 0.25f * (System.MathF.Sin(1.7f * x + y) + System.MathF.Sin(2.3f * y - 0.9f * x));
}
