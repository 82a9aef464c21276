// Stand-in for the Unity engine: only what the scripts, the example and the tests call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object
{
	public string name;
	public static void Destroy(Object obj) { Console.WriteLine("Destroyed " + obj.name); }
}

public class GameObject : Object
{
	public string tag;
	internal List<Component> components = new();
	public T AddComponent<T>() where T : Component, new()
	{
		T component = new T { gameObject = this };
		components.Add(component);
		return component;
	}
	public void SendMessage(string method, params object[] args)
	{
		foreach (Component component in components.ToArray())
			component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, args);
	}
}

public class Component : Object
{
	public GameObject gameObject;
	public T GetComponent<T>() where T : Component { return gameObject.components.Find(c => c is T) as T; }
}

public class Behaviour : Component { public bool enabled = true; }

public class MonoBehaviour : Behaviour
{
	/// <summary>
	/// Runs the coroutine to its end at once, unlike Unity, which resumes it across frames.
	/// </summary>
	public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
}

public class WaitForSeconds { public WaitForSeconds(float seconds) { } }

public class AudioClip : Object { }

public class Collision2D { public GameObject gameObject; }

public class AudioSource : Behaviour
{
	public void PlayOneShot(AudioClip clip, float volumeScale) { if (enabled) Console.WriteLine("Played " + clip.name); }
}

public static class PlayerPrefs
{
	/// <summary>
	/// Reads an environment variable, unlike Unity, which reads stored preferences.
	/// </summary>
	public static int GetInt(string key, int defaultValue) { string value = Environment.GetEnvironmentVariable(key); return value == null ? defaultValue : int.Parse(value); }
}
