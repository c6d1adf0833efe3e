// Stand-in for the Unity engine's values and services (the engine is not rebuilt): vectors, the
// camera, the screen, input, the platform, the log, time and saved prefs.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator -(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator *(Vector3 a, float d)
		{
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}

		public static implicit operator Vector3(Vector2 v)
		{
			return new Vector3(v.x, v.y, 0);
		}
	}

	public struct Quaternion
	{
		public static readonly Quaternion identity = new Quaternion();
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			a = 1;
		}
	}

	/// <summary>
	/// An orthographic camera, half-height 2.4 world units, centred on the origin.
	/// </summary>
	public class Camera
	{
		public static readonly Camera main = new Camera();

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			float pixelsPerUnit = Screen.height / 2 / 2.4f;
			return new Vector3((position.x - Screen.width / 2) / pixelsPerUnit, (position.y - Screen.height / 2) / pixelsPerUnit, position.z);
		}
	}

	public static class Screen
	{
		public static readonly int width = 800;
		public static readonly int height = 480;
		public static bool showCursor = true;
	}

	public enum KeyCode { Escape }

	/// <summary>
	/// The host holds a key for one frame at a time, so a key is down in the frame it is held.
	/// </summary>
	public static class Input
	{
		internal static KeyCode? key;

		public static Vector3 mousePosition { get; internal set; }

		public static bool GetKeyDown(KeyCode code)
		{
			return key == code;
		}
	}

	public enum RuntimePlatform { Android }

	public static class Application
	{
		/// <summary>
		/// This stands in for the Android build.
		/// </summary>
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }

		/// <summary>
		/// At the end of the frame every object not kept by DontDestroyOnLoad is destroyed. The
		/// level's own content is the host's and is not built.
		/// </summary>
		public static void LoadLevel(int index)
		{
			Console.WriteLine("loads level " + index);
			Engine.loadingLevel = true;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Time
	{
		public static float deltaTime { get { return 0.02f; } }
		public static float time { get { return Engine.frame * deltaTime; } }
	}

	/// <summary>
	/// Kept in memory for the run, in the order saved.
	/// </summary>
	public static class PlayerPrefs
	{
		internal static readonly OrderedDictionary<string, int> saved = new OrderedDictionary<string, int>();

		public static int GetInt(string key, int defaultValue)
		{
			int value;
			return saved.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			saved[key] = value;
		}

		public static void DeleteAll()
		{
			saved.Clear();
		}
	}
}
