// Stand-in for the Unity engine's scene objects (the engine is not rebuilt): game objects, their
// components and the calls the game's scripts make on them. Engine.cs runs them frame by frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public string name { get; set; }

		/// <summary>
		/// Takes effect at the end of the frame.
		/// </summary>
		public static void Destroy(Object obj)
		{
			Engine.destroying.Add(obj);
		}

		public static void DontDestroyOnLoad(Object obj)
		{
			((GameObject)obj).kept = true;
		}

		/// <summary>
		/// Only Quaternion.identity is passed, so the copy keeps no rotation.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject(source.name + "(Clone)");
			copy.transform.position = position;
			copy.transform.localScale = source.transform.localScale;
			foreach (Component component in source.components)
			{
				if (component is Transform) continue;
				Component clone = (Component)component.MemberwiseClone();
				MonoBehaviour behaviour = clone as MonoBehaviour;
				if (behaviour != null) behaviour.started = false;
				copy.Attach(clone);
			}
			return copy;
		}

		/// <summary>
		/// A destroyed object compares equal to null, as in Unity.
		/// </summary>
		public static bool operator ==(Object a, Object b)
		{
			if (!Alive(a) || !Alive(b)) return !Alive(a) && !Alive(b);
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return this == other as Object;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		static bool Alive(Object obj)
		{
			return (object)obj != null && !obj.destroyed;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool kept;

		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
			transform = new Transform();
			Attach(transform);
			Engine.objects.Add(this);
		}

		public Transform transform { get; private set; }
		public bool activeSelf { get; private set; }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }

		/// <summary>
		/// The first active object of that name, or null.
		/// </summary>
		public static GameObject Find(string name)
		{
			foreach (GameObject gameObject in Engine.objects)
				if (gameObject.activeSelf && gameObject.name == name) return gameObject;
			return null;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
				if (component is T) return (T)component;
			return null;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		Component AddComponent(Type type)
		{
			foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (!components.Exists(required.type.IsInstanceOfType)) AddComponent(required.type);
			Component component = (Component)Activator.CreateInstance(type, true);
			Attach(component);
			return component;
		}

		internal void Attach(Component component)
		{
			component.gameObject = this;
			components.Add(component);
			if (!activeSelf) return;
			component.Call("Awake");
			component.Call("OnEnable");
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		/// <summary>
		/// Calls that parameterless method, whatever its access, on each behaviour here; one that
		/// returns IEnumerator is started as a coroutine.
		/// </summary>
		public void SendMessage(string methodName)
		{
			foreach (Component component in components.ToArray())
			{
				MonoBehaviour behaviour = component as MonoBehaviour;
				if (behaviour == null) continue;
				IEnumerator routine = behaviour.Call(methodName) as IEnumerator;
				if (routine != null) behaviour.StartCoroutine(routine);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.GetComponent<Renderer>(); } }

		internal object Call(string methodName)
		{
			MethodInfo method = GetType().GetMethod(methodName,
				BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			return method == null ? null : method.Invoke(this, null);
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		public void StartCoroutine(IEnumerator routine)
		{
			Engine.StartCoroutine(this, routine);
		}
	}

	/// <summary>
	/// Angles are kept as they are, with no quaternions.
	/// </summary>
	public class Transform : Component
	{
		Transform parentTransform;
		Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Vector3 eulerAngles;

		internal Transform()
		{
		}

		public Vector3 position
		{
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}

		/// <summary>
		/// Setting it keeps the world position.
		/// </summary>
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 world = position;
				parentTransform = value;
				position = world;
			}
		}

		public void Rotate(Vector3 eulers)
		{
			eulerAngles = eulerAngles + eulers;
		}
	}

	public class Renderer : Component
	{
		public int sortingOrder;
	}

	/// <summary>
	/// A box in world units around the object's position.
	/// </summary>
	public class BoxCollider : Component
	{
		public Vector3 size = new Vector3(1, 1, 1);

		internal bool Holds(Vector3 point)
		{
			Vector3 middle = transform.position;
			return Math.Abs(point.x - middle.x) <= size.x / 2 && Math.Abs(point.y - middle.y) <= size.y / 2;
		}
	}

	/// <summary>
	/// Prints instead of playing; a sound lasts one second of frames.
	/// </summary>
	public class AudioSource : Component
	{
		int playingUntil;

		public bool isPlaying { get { return Engine.frame < playingUntil; } }

		public void Play()
		{
			Console.WriteLine(gameObject.name + ": sound plays");
			playingUntil = Engine.frame + Engine.FramesIn(1f);
		}
	}

	/// <summary>
	/// Prints instead of drawing; it plays until stopped.
	/// </summary>
	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }

		public void Play()
		{
			Console.WriteLine(gameObject.name + ": particles play");
			isPlaying = true;
		}

		public void Stop()
		{
			Console.WriteLine(gameObject.name + ": particles stop");
			isPlaying = false;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		internal readonly Type type;

		public RequireComponent(Type requiredComponent)
		{
			type = requiredComponent;
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	/// <summary>
	/// A type only: GameManager holds one for an ad plug-in that nothing here starts.
	/// </summary>
	public class AndroidJavaObject
	{
	}
}
