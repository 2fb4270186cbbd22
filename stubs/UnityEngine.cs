// A stand-in for the Unity engine, which is not rebuilt here.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
}

namespace UnityEngine
{
	public class Object
	{
		public static List<GameObject> scene = new();

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = new GameObject();
			foreach (Component component in ((Component) original).gameObject.components)
				if (!(component is Transform)) copy.Add((Component) component.MemberwiseClone());
			copy.transform.position = position;
			return copy.GetComponent(original.GetType());
		}

		/// <summary>
		/// This stub removes the object from the scene at once and casts to GameObject, so passing
		/// a Component throws; Unity delays destruction to the end of the frame and accepts
		/// components.
		/// </summary>
		public static void Destroy(Object obj) => scene.Remove((GameObject) obj);

		public static void RunFrame()
		{
			GameObject[] objects = scene.ToArray();
			foreach (GameObject gameObject in objects)
				if (!gameObject.started)
				{
					gameObject.started = true;
					gameObject.Call("Start");
				}
			foreach (GameObject gameObject in objects) gameObject.Call("Update");
		}
	}

	public class GameObject : Object
	{
		internal List<Component> components = new();
		internal bool started;

		public GameObject()
		{
			scene.Add(this);
			AddComponent(typeof(Transform));
		}

		public Transform transform => (Transform) components[0];
		public Component AddComponent(Type type) => Add((Component) Activator.CreateInstance(type));
		public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

		internal Component Add(Component component)
		{
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		internal void Call(string name)
		{
			foreach (Component component in components.ToArray()) component.GetType().GetMethod(name)?.Invoke(component, null);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public Component GetComponent(Type type) => gameObject.GetComponent(type);
	}

	public class MonoBehaviour : Component
	{
	}

	public class Rigidbody2D : Component
	{
	}

	public class Material : Object
	{
	}

	// Nothing turns an object: Translate moves in world axes.
	public struct Quaternion
	{
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation;
		public void Translate(Vector3 translation) => position = position + translation;
	}

	public class LineRenderer : Component
	{
		public Material material;
		public Color startColor, endColor;
		public float startWidth, endWidth;
		public Vector3[] positions;
		public void SetColors(Color start, Color end) => (startColor, endColor) = (start, end);
		public void SetVertexCount(int count) => positions = new Vector3[count];
		public void SetWidth(float start, float end) => (startWidth, endWidth) = (start, end);
		public void SetPosition(int index, Vector3 position) => positions[index] = position;
	}

	public struct Vector3
	{
		public float x, y, z;
		public static readonly Vector3 forward = new(0, 0, 1);
		public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
		public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
		public override string ToString() => $"({x}, {y}, {z})";
	}

	public struct Vector2
	{
		public float x, y;
		public static readonly Vector2 up = new() { y = 1 };
		public static Vector2 operator *(Vector2 a, float d) => new() { x = a.x * d, y = a.y * d };
		public static implicit operator Vector3(Vector2 v) => new(v.x, v.y, 0);
	}

	public struct Color
	{
		public float r, g, b, a;
		public static readonly Color red = new() { r = 1, a = 1 };
	}

	public class Camera
	{
		public static readonly Camera main = new();
		/// <summary>
		/// This stub uses a fixed 100 pixels per unit and subtracts 10 from z, unlike Unity, where
		/// the result depends on the camera's transform and projection.
		/// </summary>
		public Vector3 ScreenToWorldPoint(Vector3 point) => new(point.x / 100, point.y / 100, point.z - 10);
	}

	public static class Input
	{
		public static Vector3 mousePosition;
	}

	public static class Time
	{
		/// <summary>
		/// This stub uses a fixed step, while Unity's deltaTime is the measured length of the last
		/// frame.
		/// </summary>
		public const float deltaTime = 0.02f;
	}

	public static class Random
	{
		static readonly System.Random random = new();
		public static int Range(int min, int max) => random.Next(min, max);
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> values = new();
		public static void SetInt(string key, int value) => values[key] = value;
		public static int GetInt(string key) => values.GetValueOrDefault(key);
	}

	public static class Application
	{
		public static string loadedLevelName;

		public static void LoadLevel(string name)
		{
			Object.scene.Clear();
			loadedLevelName = name;
		}
	}
}
