// A plain stand-in for the Unity engine, with only what the scripts call, so that they build and run
// outside Unity: PlayerPrefs are kept in memory, and AddComponent runs Awake, then Start.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}

	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, string> values = new Dictionary<string, string> ();

		public static void SetString (string key, string value)
		{
			values[key] = value;
		}

		public static string GetString (string key, string defaultValue)
		{
			return values.TryGetValue (key, out string value) ? value : defaultValue;
		}
	}

	public class GameObject
	{
		public T AddComponent<T> () where T : MonoBehaviour, new ()
		{
			T component = new T ();
			foreach (string message in new[] { "Awake", "Start" })
				typeof (T).GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (component, null);
			return component;
		}
	}
}
