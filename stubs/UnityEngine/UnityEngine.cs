// Stands in for the Unity engine: only the members that src/ and host/ call.
// No physics, drawing or sound; host/ plays the engine's part.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero { get { return new Vector3 (0, 0, 0); } }
		public static Vector3 up { get { return new Vector3 (0, 1, 0); } }

		public static Vector3 operator * (Vector3 v, float f)
		{
			return new Vector3 (v.x * f, v.y * f, v.z * f);
		}

		public static Vector3 operator / (Vector3 v, float f)
		{
			return new Vector3 (v.x / f, v.y / f, v.z / f);
		}

		public static Vector3 operator + (Vector3 a, Vector3 b)
		{
			return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public override string ToString ()
		{
			return string.Format (CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z);
		}
	}

	public class GameObject
	{
		public string name;
		public Transform transform = new Transform ();
		List<Component> components = new List<Component> ();

		public GameObject (string name)
		{
			this.name = name;
		}

		public T AddComponent<T> () where T : Component, new ()
		{
			T c = new T ();
			c.gameObject = this;
			components.Add (c);
			return c;
		}

		public T GetComponent<T> () where T : Component
		{
			return components.Find (c => c is T) as T;
		}

		// Calls the method of that name, public or not, on each component that has one.
		public void SendMessage (string methodName, object value = null)
		{
			foreach (Component c in components.ToArray ()) {
				MethodInfo m = c.GetType ().GetMethod (methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
				if (m != null)
					m.Invoke (c, m.GetParameters ().Length == 0 ? null : new [] { value });
			}
		}
	}

	public class Component
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> () where T : Component
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class Transform
	{
		public Vector3 position;
		public Vector3 forward { get { return new Vector3 (0, 0, 1); } }
		public Vector3 right { get { return new Vector3 (1, 0, 0); } }
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity, angularVelocity;

		// One 0.02 s physics step of the default force mode, for a mass of 1.
		public void AddForce (Vector3 force)
		{
			velocity = velocity + force * Time.fixedDeltaTime;
		}
	}

	public class Collider : Component
	{
	}

	public class AudioSource : Component
	{
		public bool isPlaying { get; private set; }

		public void Play ()
		{
			isPlaying = true;
		}

		public void UnPause ()
		{
			isPlaying = true;
		}

		public void Pause ()
		{
			isPlaying = false;
		}
	}

	public enum KeyCode { W, A, S, D, Space, UpArrow, DownArrow, LeftArrow, RightArrow, Return, M }

	public static class Input
	{
		static HashSet<KeyCode> held = new HashSet<KeyCode> (), before = new HashSet<KeyCode> ();

		// The host hands over the keys held in each new frame.
		public static void SetKeys (IEnumerable<KeyCode> keys)
		{
			before = held;
			held = new HashSet<KeyCode> (keys);
		}

		public static bool GetKey (KeyCode key)
		{
			return held.Contains (key);
		}

		public static bool GetKeyDown (KeyCode key)
		{
			return held.Contains (key) && !before.Contains (key);
		}
	}

	public static class Time
	{
		// The host advances it each frame and sets it to 0 when it builds a scene.
		public static float timeSinceLevelLoad;
		public static float deltaTime, fixedDeltaTime = 0.02f;
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}

	public static class Application
	{
		// Read by the host after each frame.
		public static string levelToLoad;
		public static bool quitting;

		public static void LoadLevel (string name)
		{
			levelToLoad = name;
		}

		public static void Quit ()
		{
			quitting = true;
		}
	}
}

namespace UnityEngine.Events
{
	public delegate void UnityAction ();

	public class UnityEvent
	{
		UnityAction calls;

		public void AddListener (UnityAction call)
		{
			calls += call;
		}

		public void Invoke ()
		{
			if (calls != null)
				calls ();
		}
	}
}

namespace UnityEngine.UI
{
	public class Button : Component
	{
		public Events.UnityEvent onClick = new Events.UnityEvent ();
	}

	public class Text : Component
	{
		public string text;
	}
}
