// Stand-in for the Unity engine: no drawing, sound or world space.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;
namespace UnityEngine;
public record struct Vector3(float x, float y, float z)
{
    public static Vector3 zero, one = new(1, 1, 1);
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
    public override string ToString() => $"({x}, {y}, {z})";
}
public struct Quaternion { public static Quaternion identity; }
public record WaitForSeconds(float seconds);
public static class Debug { public static void LogWarning(object message) => System.Console.WriteLine(message); }
public class GameObject
{
    public string name;
    public bool activeSelf = true;
    public Transform transform;
    List<Component> components = new();
    public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); }
    public T AddComponent<T>() where T : Component, new()
    {
        var c = new T { gameObject = this };
        components.Add(c);
        // Awake runs here even on an inactive object, while Unity waits until the object is
        // activated.
        c.Call("Awake");
        if (activeSelf) { c.Call("OnEnable"); }
        return c;
    }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    /// <summary>
    /// Deactivating sends no OnDisable here, unlike Unity.
    /// </summary>
    public void SetActive(bool value) { if (value && !activeSelf) { activeSelf = true; SendMessage("OnEnable"); } activeSelf = value; }
    public void SendMessage(string method, object value = null) { foreach (var c in components.ToArray()) { c.Call(method, value); } }
}
public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string name => gameObject.name;
    public AudioSource audio => GetComponent<AudioSource>();
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    internal object Call(string method, object value = null)
    {
        var m = GetType().GetMethod(method, Instance | Public | NonPublic);
        return m?.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value });
    }
}
public class Transform : Component
{
    List<Transform> children = new();
    public Vector3 localPosition, localScale = Vector3.one;
    public Quaternion localRotation;
    public Vector3 position { set => localPosition = value; }
    /// <summary>
    /// Reparenting keeps localPosition unchanged here, while Unity's parent setter keeps the world
    /// position instead.
    /// </summary>
    public Transform parent { get; set { field?.children.Remove(this); field = value; value?.children.Add(this); } }
    public Transform FindChild(string name) => children.Find(c => c.name == name);
}
public class AudioSource : Component
{
    public bool isPlaying;
    public void Play() => isPlaying = true;
    /// <summary>
    /// The delay is ignored and playback starts at once, unlike Unity.
    /// </summary>
    public void PlayDelayed(float delay) => Play();
}
public class MonoBehaviour : Component
{
    public void StartCoroutine(string methodName) => Time.Start(new(this, methodName, (IEnumerator)Call(methodName)));
    public void StartCoroutine(IEnumerator routine) => Time.Start(new(this, null, routine));
    public void StopCoroutine(string methodName) => Time.running.RemoveAll(r => r.owner == this && r.name == methodName);
}
public record Coroutine(MonoBehaviour owner, string name, IEnumerator routine) { public float wake; }
public static class Time
{
    public static float time;
    internal static List<Coroutine> running = new();
    internal static void Start(Coroutine r) { running.Add(r); Step(r); }
    public static void Frame(float seconds)
    {
        time += seconds;
        foreach (var r in running.ToArray().Where(c => running.Contains(c) && c.wake <= time)) { Step(r); }
    }
    static void Step(Coroutine r)
    {
        if (!r.routine.MoveNext()) { running.Remove(r); }
        else { r.wake = time + (r.routine.Current is WaitForSeconds w ? w.seconds : 0); }
    }
}
