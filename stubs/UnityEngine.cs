// Plain stand-in for the Unity engine: only the members this project calls, on an in-memory scene.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
namespace UnityEngine;

public class Object
{
	public string name;
	/// <summary>
	/// Unity destroys the object; this stub only detaches it from its parent.
	/// </summary>
	public static void Destroy(Object obj) => ((GameObject)obj).transform.parent = null;
}

public class GameObject : Object
{
	public string tag;
	public Transform transform;
	internal List<Component> components = new();
	public GameObject(string name)
	{
		this.name = name;
		transform = AddComponent<Transform>();
	}
	public T AddComponent<T>() where T : Component, new()
	{
		T component = new T { gameObject = this };
		components.Add(component);
		return component;
	}
}

public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public Component GetComponent(Type type) => gameObject.components.Find(type.IsInstanceOfType);
}

public class Transform : Component, IEnumerable
{
	static List<Transform> made = new();
	public Transform parent;
	public Transform() => made.Add(this);
	public IEnumerator GetEnumerator() => made.FindAll(t => t.parent == this).GetEnumerator();
}

public class Coroutine { }

public class MonoBehaviour : Component
{
	public Coroutine StartCoroutine(IEnumerator routine)
	{
		// Unity resumes coroutines across frames; this stub runs the routine to its end at once,
		// ignoring what it yields.
		while (routine.MoveNext()) { }
		return new Coroutine();
	}
}

public static class Application
{
	public static bool isEditor => true;
	public static bool isWebPlayer => false;
	public static string dataPath => Directory.GetCurrentDirectory() + "/Assets";
}

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
public static class GUI { public static void Label(Rect position, string text) => Console.WriteLine(text); }
public record struct Rect(float x, float y, float width, float height);
public static class Screen { public static int width = 800, height = 600; }

public class WWW
{
	public string text;
	public WWW(string url) => text = File.ReadAllText(new Uri(url).LocalPath);
}
