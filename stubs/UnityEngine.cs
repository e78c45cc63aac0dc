// Stand-in for the Unity engine and the Android activity, with only what the scripts and the example call:
// no Android activity runs here, so a call logs the class, field and method that it would reach.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// Does nothing in this stub; Unity keeps the object alive across scene loads.
		/// </summary>
		public static void DontDestroyOnLoad(Object target) { }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
	}

	public class MonoBehaviour : Component
	{
		public static void print(object message) { Debug.Log(message); }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public class GameObject : Object
	{
		List<Component> components = new List<Component>();
		public bool activeSelf { get; private set; } = true;
		/// <summary>
		/// The name is ignored here, unlike Unity, which gives it to the object.
		/// </summary>
		public GameObject(string name) { }

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			// Awake and OnEnable run at once even on an inactive object, while Unity waits until
			// it is activated.
			Send(component, "Awake");
			Send(component, "OnEnable");
			return component;
		}

		public void SetActive(bool value)
		{
			if (value == activeSelf) return;
			activeSelf = value;
			SendMessage(value ? "OnEnable" : "OnDisable");
		}

		public void SendMessage(string methodName)
		{
			foreach (Component component in components) Send(component, methodName);
		}

		static void Send(Component component, string methodName)
		{
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b) { this.r = r; this.g = g; this.b = b; a = 1; }
		public override string ToString() { return $"RGBA({r}, {g}, {b}, {a})"; }
	}

	public class Sprite { }

	public static class PlayerPrefs
	{
		static string path = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.json");
		static Dictionary<string, int> values = File.Exists(path) ? JsonSerializer.Deserialize<Dictionary<string, int>>(File.ReadAllText(path)) : new Dictionary<string, int>();
		public static int GetInt(string key, int defaultValue) { return values.TryGetValue(key, out int value) ? value : defaultValue; }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static void Save() { File.WriteAllText(path, JsonSerializer.Serialize(values)); }
	}

	public class AndroidJavaObject : IDisposable
	{
		string name;
		public AndroidJavaObject(string name) { this.name = name; }
		public T GetStatic<T>(string fieldName) { return (T)(object)new AndroidJavaObject(name + "." + fieldName); }
		public void Call(string methodName) { Debug.Log(name + "." + methodName + "()"); }
		public void Dispose() { }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}
}

namespace UnityEngine.UI
{
	public class Slider { public float value; }
}
