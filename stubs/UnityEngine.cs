// Stand-in for the Unity engine: only the members that the scripts and Program.cs call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3 { public float x, y; }
	public record struct Rect(float x, float y, float width, float height);
	public enum KeyCode { LeftShift }
	public enum EventType { Layout, Repaint }
	public class Event { public static Event current = new(); public EventType type; }
	public static class Screen { public static int width = 800, height = 600; }
	public static class Time { public static float timeScale = 1; }
	public static class Mathf { public static float Abs(float f) => Math.Abs(f); }
	public class RenderTexture { }
	public class Material { }
	public class Transform { public Vector3 eulerAngles; }
	public class Camera : MonoBehaviour { }

	public static class Input
	{
		public static Dictionary<string, float> axes = new();
		/// <summary>
		/// An unknown axis gives 0 here, while Unity throws.
		/// </summary>
		public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> values = new();
		public static void SetInt(string key, int value) => values[key] = value;
		public static int GetInt(string key) => values.GetValueOrDefault(key);
	}

	public static class Graphics
	{
		public static void DrawTexture(Rect screenRect, RenderTexture texture, Material mat) => Console.WriteLine("DrawTexture " + screenRect);
	}

	public class GameObject
	{
		public string name;
		public bool activeSelf = true;
		public GameObject(string name) => this.name = name;
		public void SetActive(bool value) => activeSelf = value;
	}

	public class MonoBehaviour
	{
		static List<MonoBehaviour> scripts = new();
		public Transform transform = new();
		public MonoBehaviour() => scripts.Add(this);
		public static void print(object message) => Console.WriteLine(message);
		public static T FindObjectOfType<T>() => (T)(object)scripts.Find(s => s is T);
		/// <summary>
		/// Unlike Unity, this finds only non-public methods on this script itself and skips a
		/// missing one silently instead of logging an error.
		/// </summary>
		public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
	}
}

namespace UnityEngine.UI { }
