// Stand-in for the Unity engine (the host, not rebuilt): only what the scripts and the start call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject = new GameObject();

		// As the engine calls Awake, OnEnable, Start, Update and OnDisable, private ones too.
		public void SendMessage(string methodName)
		{
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public class MonoBehaviour : Component
	{
		public static void print(object message)
		{
			System.Console.WriteLine(message);
		}
	}

	public class GameObject
	{
		public bool activeInHierarchy = true;

		public void SetActive(bool value)
		{
			activeInHierarchy = value;
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, object> prefs = new Dictionary<string, object>();

		public static int GetInt(string key)
		{
			return prefs.TryGetValue(key, out object value) ? (int)value : 0;
		}

		public static void SetInt(string key, int value)
		{
			prefs[key] = value;
		}

		public static string GetString(string key, string defaultValue)
		{
			return prefs.TryGetValue(key, out object value) ? (string)value : defaultValue;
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
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}

	public class Button : Component
	{
		public bool interactable = true;
	}
}
