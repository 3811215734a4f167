// Stands in for the Unity engine, which cannot run here: only what src/ calls, plus the frame loop (Engine) that the host drives.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    internal static readonly List<(Component part, float at)> destroying = new();

    // Removes the component once t seconds of game time have passed.
    public static void Destroy(Object obj, float t) => destroying.Add(((Component)obj, Time.time + t));
}

public class GameObject : Object
{
    internal static readonly List<GameObject> scene = new();
    public string name, tag;
    public readonly List<Component> components = new();
    public readonly Transform transform;

    public GameObject(string name)
    {
        this.name = name;
        transform = AddComponent<Transform>();
        scene.Add(this);
    }

    public T AddComponent<T>() where T : Component, new()
    {
        var part = new T { gameObject = this };
        components.Add(part);
        return part;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public Animation animation => GetComponent<Animation>();
    public static GameObject Find(string name) => scene.FirstOrDefault(o => o.name == name);
    public static GameObject FindWithTag(string tag) => scene.FirstOrDefault(o => o.tag == tag);

    // Calls the method, public or not, on each component that has it; no receiver is an error.
    public void SendMessage(string methodName)
    {
        if (components.ToArray().Count(part => Engine.Call(part, methodName)) == 0)
            throw new InvalidOperationException(methodName + " has no receiver");
    }
}

public class Component : Object
{
    public GameObject gameObject { get; internal set; }
    public Transform transform => gameObject.transform;
    public Animation animation => gameObject.animation;
    public AudioSource audio => gameObject.GetComponent<AudioSource>();
    public Rigidbody rigidbody => gameObject.GetComponent<Rigidbody>();
    public Renderer renderer => gameObject.GetComponent<Renderer>();
}

public class MonoBehaviour : Component { internal bool started; }

public class Transform : Component
{
    public Vector3 position, forward = new(0, 0, 1);

    public void LookAt(Vector3 p)
    {
        float x = p.x - position.x, y = p.y - position.y, z = p.z - position.z, m = MathF.Sqrt(x * x + y * y + z * z);
        forward = new Vector3(x / m, y / m, z / m);
    }
}

public record struct Vector2(float x, float y);
public record struct Vector3(float x, float y, float z);
public record struct Rect(float x, float y, float width, float height);
public class GUIStyle { }

public static class GUI
{
    // The host's click for this frame, in GUI points (origin top left).
    public static Vector2? click;

    public static bool Button(Rect r, string text, GUIStyle style) =>
        click is Vector2 p && p.x >= r.x && p.x < r.x + r.width && p.y >= r.y && p.y < r.y + r.height;
}

public static class Screen { public static int width = 1280, height = 720; }
public static class Time { public static float time; }
public static class Debug
{
    public static readonly List<object> log = new();
    public static void Log(object message) => log.Add(message);
}

public static class Application
{
    public static string loadedLevel;
    public static bool quitRequested;
    public static void LoadLevel(string name) => loadedLevel = name;
    public static void Quit() => quitRequested = true;
}

public class AnimationState { public float speed = 1f; }

public class Animation : Component
{
    readonly Dictionary<string, AnimationState> states = new();
    public string playing;

    // The host gives the clips that the scene holds.
    public void AddClip(string name) => states[name] = new AnimationState();
    public AnimationState this[string name] => states.GetValueOrDefault(name);
    public void Play(string animation) { if (states.ContainsKey(animation)) playing = animation; }
}

public class AudioSource : Component
{
    public bool isPlaying;
    public void Play() => isPlaying = true;
}

// The host may set sleeping.
public class Rigidbody : Component
{
    public bool sleeping;
    public void WakeUp() => sleeping = false;
}

public class Renderer : Component { public Material material = new(); }

public class Material : Object
{
    public readonly Dictionary<string, Vector2> offsets = new(), scales = new();
    public void SetTextureOffset(string name, Vector2 offset) => offsets[name] = offset;
    public void SetTextureScale(string name, Vector2 scale) => scales[name] = scale;
}

// The engine's loop, for the host.
public static class Engine
{
    // Empties the scene and sets the engine's state back.
    public static void Reset()
    {
        GameObject.scene.Clear();
        Object.destroying.Clear();
        Debug.log.Clear();
        (GUI.click, Time.time) = (null, 0);
        (Application.loadedLevel, Application.quitRequested) = (null, false);
    }

    // One frame: Start once per behaviour, then Update and OnGUI; then time advances and due Destroys happen.
    public static void Frame(float deltaTime = 0.02f)
    {
        var behaviours = GameObject.scene.SelectMany(o => o.components).OfType<MonoBehaviour>().ToArray();
        foreach (var b in behaviours.Where(b => !b.started)) { b.started = true; Call(b, "Start"); }
        foreach (var b in behaviours) Call(b, "Update");
        foreach (var b in behaviours) Call(b, "OnGUI");
        (GUI.click, Time.time) = (null, Time.time + deltaTime);
        Object.destroying.RemoveAll(d => d.at <= Time.time && d.part.gameObject.components.Remove(d.part));
    }

    internal static bool Call(Component part, string method)
    {
        var m = part.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, Type.EmptyTypes);
        m?.Invoke(part, BindingFlags.DoNotWrapExceptions, null, null, null);
        return m != null;
    }
}
