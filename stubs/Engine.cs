// Stand-in for the Unity engine's main loop (the engine is not rebuilt): the host (the example or a
// test) plays frames, moves the pointer and holds keys through these calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Engine
	{
		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public float resumeAt;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> destroying = new List<Object>();
		static readonly List<Routine> routines = new List<Routine>();
		internal static int frame;
		internal static bool loadingLevel;
		static bool press, release;
		static KeyCode? key;
		static GameObject pressed;

		/// <summary>
		/// The live objects, in the order made.
		/// </summary>
		public static IEnumerable<GameObject> Objects { get { return objects; } }

		/// <summary>
		/// The saved prefs, in the order saved.
		/// </summary>
		public static IEnumerable<KeyValuePair<string, int>> Prefs { get { return PlayerPrefs.saved; } }

		/// <summary>
		/// Presses the pointer at a screen point (pixels, origin bottom left) for one frame.
		/// </summary>
		public static void Press(float x, float y)
		{
			Input.mousePosition = new Vector3(x, y, 0);
			press = true;
			Frame();
		}

		/// <summary>
		/// Moves the pointer to a screen point for one frame.
		/// </summary>
		public static void Move(float x, float y)
		{
			Input.mousePosition = new Vector3(x, y, 0);
			Frame();
		}

		public static void Release()
		{
			release = true;
			Frame();
		}

		/// <summary>
		/// Holds the key for one frame; it reads as held until the next frame starts.
		/// </summary>
		public static void Hold(KeyCode code)
		{
			key = code;
			Frame();
		}

		public static void Wait(float seconds)
		{
			for (int i = FramesIn(seconds); i > 0; i--) Frame();
		}

		internal static int FramesIn(float seconds)
		{
			return (int)Math.Round(seconds / Time.deltaTime);
		}

		/// <summary>
		/// Start for behaviours not started, the pointer's messages, Update, coroutines, then the
		/// destroys and the level load asked for in the frame.
		/// </summary>
		public static void Frame()
		{
			frame++;
			Input.key = key;
			key = null;
			foreach (MonoBehaviour behaviour in Behaviours())
			{
				if (behaviour.started) continue;
				behaviour.started = true;
				behaviour.Call("Start");
			}
			if (press)
			{
				Vector3 point = Camera.main.ScreenToWorldPoint(Input.mousePosition);
				pressed = objects.FindLast(o => o.activeSelf && o.GetComponent<BoxCollider>() != null && o.GetComponent<BoxCollider>().Holds(point));
				if (pressed != null) pressed.SendMessage("OnMouseDown");
			}
			else if (release)
			{
				if (pressed != null) pressed.SendMessage("OnMouseUp");
				pressed = null;
			}
			else if (pressed != null)
			{
				pressed.SendMessage("OnMouseDrag");
			}
			press = release = false;
			foreach (MonoBehaviour behaviour in Behaviours())
				if (behaviour.started) behaviour.Call("Update");
			foreach (Routine routine in routines.ToArray())
			{
				if (routine.owner == null) routines.Remove(routine);
				else if (Time.time >= routine.resumeAt - 0.001f) Advance(routine);
			}
			if (loadingLevel)
				foreach (GameObject gameObject in objects)
					if (!gameObject.kept) destroying.Add(gameObject);
			loadingLevel = false;
			while (destroying.Count > 0)
			{
				Object obj = destroying[0];
				destroying.RemoveAt(0);
				Remove(obj);
			}
		}

		/// <summary>
		/// Clears the scene, the prefs, time and input for a fresh start.
		/// </summary>
		public static void Reset()
		{
			foreach (GameObject gameObject in objects.ToArray()) Remove(gameObject);
			destroying.Clear();
			routines.Clear();
			PlayerPrefs.DeleteAll();
			frame = 0;
			loadingLevel = press = release = false;
			key = Input.key = null;
			pressed = null;
			Input.mousePosition = new Vector3();
			Screen.showCursor = true;
		}

		/// <summary>
		/// Runs the routine to its next yield; null waits a frame, WaitForSeconds its seconds.
		/// </summary>
		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			Advance(new Routine { owner = owner, body = body });
		}

		static void Advance(Routine routine)
		{
			routines.Remove(routine);
			if (!routine.body.MoveNext()) return;
			WaitForSeconds wait = routine.body.Current as WaitForSeconds;
			routine.resumeAt = Time.time + (wait == null ? Time.deltaTime : wait.seconds);
			routines.Add(routine);
		}

		static List<MonoBehaviour> Behaviours()
		{
			List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
			foreach (GameObject gameObject in objects)
				if (gameObject.activeSelf)
					foreach (Component component in gameObject.components)
						if (component is MonoBehaviour) behaviours.Add((MonoBehaviour)component);
			return behaviours;
		}

		/// <summary>
		/// A destroyed object leaves the scene; its behaviours get OnDisable and OnDestroy.
		/// </summary>
		static void Remove(Object obj)
		{
			if (obj.destroyed) return;
			GameObject gameObject = obj as GameObject;
			if ((object)gameObject != null)
			{
				objects.Remove(gameObject);
				foreach (Component component in gameObject.components.ToArray()) Remove(component);
				gameObject.destroyed = true;
				return;
			}
			Component removed = (Component)obj;
			removed.gameObject.components.Remove(removed);
			if (removed is MonoBehaviour && removed.gameObject.activeSelf) removed.Call("OnDisable");
			if (removed is MonoBehaviour) removed.Call("OnDestroy");
			removed.destroyed = true;
		}
	}
}
