// Plain stand-in for the Unity engine: only what src/ calls, and the messages it sends.
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;
namespace UnityEngine;

public class Object
{
	/// <summary>
	/// Ignores original and rotation and returns an empty GameObject at position, unlike Unity,
	/// which clones the original with its components.
	/// </summary>
	public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) => new GameObject { transform = { localPosition = position } };
}

public class GameObject : Object
{
	public Transform transform = new();
	internal List<Component> components = [];

	public T AddComponent<T>() where T : Component, new()
	{
		var component = new T { gameObject = this };
		components.Add(component);
		component.Send("Awake");
		return component;
	}

	public void SendMessage(string methodName) => components.ForEach(c => c.Send(methodName));
}

public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();

	internal void Send(string methodName)
	{
		for (var type = GetType(); type != null; type = type.BaseType)
			if (type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) is { } method)
			{ method.Invoke(this, null); return; }
	}
}

public class MonoBehaviour : Component { }
public class Transform { public Vector3 localPosition; }
public class TooltipAttribute : Attribute { public TooltipAttribute(string tooltip) { } }
public struct Quaternion { public static Quaternion identity; }
public static class Vector3Extensions { extension(Vector3) { public static Vector3 up => Vector3.UnitY; } }
public record struct Keyframe(float time, float value);

public class AnimationCurve(Keyframe[] keys)
{
	// Flat tangents: eases between the keys around time.
	public float Evaluate(float time)
	{
		int i = 1;
		while (i < keys.Length - 1 && time > keys[i].time) i++;
		Keyframe a = keys[i - 1], b = keys[i];
		float s = Math.Clamp((time - a.time) / (b.time - a.time), 0f, 1f);
		return a.value + (b.value - a.value) * s * s * (3f - 2f * s);
	}
}

public static class Mathf
{
	public static float Min(float a, float b) => Math.Min(a, b);
	public static float Repeat(float t, float length) => t - MathF.Floor(t / length) * length;
}

public static class Random { public static float value => System.Random.Shared.NextSingle(); }
/// <summary>
/// Set by the caller here; in Unity it is read-only and the engine sets it each frame.
/// </summary>
public static class Time { public static float deltaTime; }
