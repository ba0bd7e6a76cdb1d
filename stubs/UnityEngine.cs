// Stand-in for the Unity engine (UnityEngine), which does not run here: it keeps the scene's bookkeeping
// (objects, children, components, positions, settings) and draws, plays and simulates nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero => new Vector3(0, 0, 0);

		public static Vector3 one => new Vector3(1, 1, 1);

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

		public override string ToString() => $"({x}, {y}, {z})";
	}

	public struct Quaternion
	{
	}

	public class Object
	{
		public string name;

		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = original.Copy();
			copy.name = original.name + "(Clone)";
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}
	}

	public class GameObject : Object
	{
		public readonly Transform transform;
		public bool isStatic;
		readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public GameObject gameObject => this;

		public bool activeSelf { get; private set; } = true;

		/// <summary>
		/// Only sets the flag; Unity also calls OnEnable or OnDisable on the object's scripts.
		/// </summary>
		public void SetActive(bool value) => activeSelf = value;

		public T AddComponent<T>() where T : Component, new() => Add(new T());

		T Add<T>(T component) where T : Component
		{
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		/// <summary>
		/// Includes components on inactive objects, unlike Unity's default, which skips them.
		/// </summary>
		public T[] GetComponentsInChildren<T>()
		{
			return components.OfType<T>().Concat(transform.children.SelectMany(child => child.gameObject.GetComponentsInChildren<T>())).ToArray();
		}

		/// <summary>
		/// Passes no argument and ignores a missing receiver silently; Unity by default logs an
		/// error when no component has the method.
		/// </summary>
		public void SendMessage(string methodName)
		{
			foreach (Component component in components.ToArray())
			{
				component.CallByName(methodName);
			}
		}

		internal GameObject Copy()
		{
			GameObject copy = new GameObject(name) { activeSelf = activeSelf, isStatic = isStatic };
			copy.transform.localEulerAngles = transform.localEulerAngles;
			copy.transform.localScale = transform.localScale;
			foreach (Component component in components.Where(component => !(component is Transform)))
			{
				copy.Add(component.Clone());
			}
			foreach (Transform child in transform.children)
			{
				GameObject childCopy = child.gameObject.Copy();
				childCopy.transform.parent = copy.transform;
				childCopy.transform.localPosition = child.localPosition;
			}
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		internal Component Clone() => (Component)MemberwiseClone();

		internal bool CallByName(string methodName)
		{
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			method?.Invoke(this, null);
			return method != null;
		}
	}

	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;
		public Vector3 localPosition, localEulerAngles, localScale = Vector3.one;
		public Quaternion rotation;

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}

		public Vector3 position
		{
			// Adds parent positions only, ignoring parent rotation and scale, which Unity applies.
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}
	}

	public class MeshCollider : Component
	{
	}

	public class MonoBehaviour : Component
	{
		internal static readonly List<(MonoBehaviour script, string methodName, float due)> invoked = new List<(MonoBehaviour, string, float)>();

		public void Invoke(string methodName, float time) => invoked.Add((this, methodName, Time.time + time));
	}

	public static class Time
	{
		internal static float time;

		public static void Advance(float seconds)
		{
			time += seconds;
			foreach (var call in MonoBehaviour.invoked.Where(call => call.due <= time).OrderBy(call => call.due).ToArray())
			{
				MonoBehaviour.invoked.Remove(call);
				if (!call.script.CallByName(call.methodName))
				{
					Console.WriteLine("Trying to Invoke method: " + call.script.GetType().Name + "." + call.methodName + " couldn't be called.");
				}
			}
		}
	}

	public class Material : Object
	{
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		/// <summary>
		/// Values live only in memory for this process; Unity saves PlayerPrefs to disk.
		/// </summary>
		public static int GetInt(string key) => ints.TryGetValue(key, out int value) ? value : 0;

		public static void SetInt(string key, int value) => ints[key] = value;
	}

	public static class Application
	{
		public static int targetFrameRate = -1;
	}

	public static class AudioListener
	{
		public static float volume = 1f;
	}

	public static class RenderSettings
	{
		public static Material skybox;
	}
}
