// Stand-in for the Unity engine: only what MainMenu and Program.cs call.
using System.Collections.Generic;

namespace UnityEngine;

public class Component {
	public GameObject gameObject;
	public T GetComponent<T>() where T : Component
	{
		return gameObject.GetComponent<T>();
	}
}
public class MonoBehaviour : Component { }
public class GameObject {
	static Dictionary<string, GameObject> scene = new();
	List<Component> components = new();
	public GameObject(string name)
	{
		// A second object with the same name replaces the first in Find's lookup, while Unity
		// keeps both.
		scene[name] = this;
	}
	public static GameObject Find(string name)
	{
		return scene.GetValueOrDefault(name);
	}
	public T AddComponent<T>() where T : Component, new()
	{
		T component = new T { gameObject = this };
		components.Add(component);
		return component;
	}
	public T GetComponent<T>() where T : Component
	{
		return components.Find(c => c is T) as T;
	}
}
public class AudioSource : Component {
	public bool mute;
	public int played;
	public void PlayOneShot(AudioClip clip)
	{
		// This stub only counts calls and, unlike Unity, plays no clip.
		played++;
	}
}
public static class PlayerPrefs {
	static Dictionary<string, string> prefs = new();
	public static string GetString(string key)
	{
		return prefs.GetValueOrDefault(key, "");
	}
	public static void SetString(string key, string value)
	{
		prefs[key] = value;
	}
	public static void DeleteAll()
	{
		prefs.Clear();
	}
}
public enum RuntimePlatform { LinuxPlayer, Android }
public static class Application {
	public static RuntimePlatform platform;
}
public enum KeyCode { None, Escape }
public static class Input {
	public static KeyCode keyDown;
	public static bool GetKeyDown(KeyCode key)
	{
		return key == keyDown;
	}
}
public class Texture { }
public class AudioClip { }
public class GUIStyle { }
public struct Vector2 {
	public static Vector2 zero;
}
