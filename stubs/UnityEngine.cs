// A plain stand-in of the Unity engine, which is not rebuilt here: only the members the scripts call,
// and those the host's part needs to make objects and deliver Start, Update and touch messages.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return (Renderer)GetComponent(typeof(Renderer)); } }
		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
	}
	public class Behaviour : Component { public bool enabled = true; }
	public class MonoBehaviour : Behaviour {
		public static void print(object message) { Console.WriteLine(message); }
	}

	public class GameObject {
		List<Component> components = new List<Component>();
		public Transform transform;
		public bool activeSelf { get; private set; } = true;
		public GameObject() { transform = AddComponent<Transform>(); }
		public Collider collider { get { return (Collider)GetComponent(typeof(Collider)); } }
		public void SetActive(bool value) { activeSelf = value; }
		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}
		public Component GetComponent(Type type) { return components.Find(type.IsInstanceOfType); }
		/// <summary>
		/// A message that no component answers is dropped silently here, while Unity's SendMessage
		/// by default logs an error.
		/// </summary>
		public void SendMessage(string methodName) {
			foreach (Component component in components.ToArray()) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
				if (method != null) method.Invoke(component, null);
			}
		}
	}

	public class Transform : Component { public Vector3 localPosition; }
	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}
	public class Renderer : Component { public Material material = new Material(); }
	public class Material { public Color color; }
	public struct Color { public float r, g, b, a; }
	public class Collider : Component { public bool enabled = true; }

	public static class Screen { public static int width; }
	public static class Time { public static float time; }
	public static class Application {
		public static string loadedLevelName, openedURL;
		/// <summary>
		/// Only records the name, while Unity would load that scene and replace the current
		/// objects.
		/// </summary>
		public static void LoadLevel(string name) { loadedLevelName = name; }
		public static void OpenURL(string url) { openedURL = url; }
	}
	public static class Mathf {
		public static float PingPong(float t, float length) {
			t %= 2 * length;
			return t < length ? t : 2 * length - t;
		}
	}
}
