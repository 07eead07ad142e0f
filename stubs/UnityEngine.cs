// Stand-in for the Unity engine (UnityEngine and UnityEngine.UI), which is not on these machines:
// only the members that the game's scripts and the example call. No rendering, audio, physics or scenes.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		bool destroyed;

		public static void Destroy(Object obj)
		{
			// Destruction takes effect at once here. Unity delays it until after the current
			// update loop and also destroys child GameObjects.
			obj.destroyed = true;
			if (obj is GameObject go)
				go.components.ForEach(c => c.destroyed = true);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			// Only prints the name. Unity moves the object so that loading a scene does not
			// destroy it.
			Console.WriteLine("Kept across scene loads: " + target.name);
		}

		// As in Unity, a destroyed object compares equal to null.
		public static bool operator ==(Object a, Object b)
		{
			bool aGone = a is null || a.destroyed, bGone = b is null || b.destroyed;
			return aGone || bGone ? aGone && bGone : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) => !(a == b);
		public override bool Equals(object other) => this == other as Object;
		public override int GetHashCode() => base.GetHashCode();
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform;
		public bool activeSelf { get; private set; } = true;
		internal List<Component> components = new List<Component>();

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

		public T GetComponent<T>() where T : Component => components.Find(c => c is T) as T;

		public void SetActive(bool value) => activeSelf = value;

		// Calls the named method, public or private, on every script of this object, as the engine
		// calls Start, Update and OnTriggerEnter. A destroyed object gets no more calls.
		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component component in components.ToArray())
			{
				if (component == null)
					continue;
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}

	public class Transform : Component
	{
		Transform parentTransform;
		readonly List<Transform> children = new List<Transform>();

		public Transform parent
		{
			get => parentTransform;
			set { parentTransform = value; value?.children.Add(this); }
		}

		public Transform GetChild(int index) => children[index];
	}

	public class MonoBehaviour : Component { }
	public class Collider : Component { }
	public class Material : Object { }
	public class AudioClip : Object { }
	public class AsyncOperation { }

	public class Renderer : Component
	{
		public Material material;
	}

	public class AudioSource : Component
	{
		public void PlayOneShot(AudioClip clip) => Console.WriteLine("Playing " + clip.name);
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Values live only in memory for this process, whereas Unity saves PlayerPrefs to disk.
		/// </summary>
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key) => ints.TryGetValue(key, out int value) ? value : 0;
		public static void SetInt(string key, int value) => ints[key] = value;
	}

	public static class Application
	{
		public static AsyncOperation LoadLevelAsync(int index)
		{
			Console.WriteLine("Loading level " + index);
			return new AsyncOperation();
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text = "";
	}
}
