// Stand-in for Unity's engine, which is not on this machine and is not rebuilt here: only the
// members that the scripts in src/ call, with the state that stubs/UnityPlayer.cs drives frame by
// frame. Nothing is drawn; a button is hit by the name of its texture.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class GameObject
	{
		/// <summary>The objects of the scene now loaded.</summary>
		internal static readonly List<GameObject> scene = new List<GameObject>();

		internal string name;
		internal string tag;
		internal readonly List<Component> components = new List<Component>();

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return scene.FirstOrDefault(o => o.tag == tag);
		}
	}

	public class Component
	{
		internal GameObject gameObject;

		public T GetComponent<T>() where T : Component
		{
			return gameObject.components.OfType<T>().FirstOrDefault();
		}
	}

	public class MonoBehaviour : Component
	{
		/// <summary>The game clock, in seconds.</summary>
		internal static double time;
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal bool started;

		public Transform transform { get { return GetComponent<Transform>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		/// <summary>Runs the routine to its first yield at once; the player resumes it later.</summary>
		public void StartCoroutine(IEnumerator routine)
		{
			var coroutine = new Coroutine { routine = routine };
			if (coroutine.Step())
			{
				coroutines.Add(coroutine);
			}
		}
	}

	internal class Coroutine
	{
		internal IEnumerator routine;
		internal double resumeAt;

		/// <summary>Runs to the next yield; false once the routine has ended.</summary>
		internal bool Step()
		{
			if (!routine.MoveNext())
			{
				return false;
			}
			var wait = routine.Current as WaitForSeconds;
			resumeAt = MonoBehaviour.time + (wait == null ? 0 : wait.seconds);
			return true;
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

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale;
	}

	public class GUIText : Component
	{
		public string text;
	}

	public class GUITexture : Component
	{
		public Texture2D texture;
		public Rect pixelInset;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class Animator : Component
	{
		internal string lastTrigger;

		public void SetTrigger(string name)
		{
			lastTrigger = name;
		}
	}

	public class Texture2D
	{
		public string name;
	}

	public struct Vector3
	{
		public static Vector3 zero { get { return new Vector3(); } }
	}

	public struct Rect
	{
		public Rect(float x, float y, float width, float height)
		{
		}
	}

	/// <summary>A portrait phone.</summary>
	public static class Screen
	{
		public static int width { get { return 1080; } }
		public static int height { get { return 1920; } }
	}

	public static class GUI
	{
		/// <summary>The texture name of the button tapped for the next OnGUI, or null.</summary>
		internal static string tapped;
		/// <summary>The buttons drawn in the last OnGUI.</summary>
		internal static readonly List<string> drawn = new List<string>();

		public static bool Button(Rect position, Texture2D image, string text)
		{
			drawn.Add(image.name);
			return image.name == tapped;
		}
	}

	public enum KeyCode
	{
		Escape
	}

	public static class Input
	{
		/// <summary>Android's back key, down and up in this frame.</summary>
		internal static bool back;

		public static bool GetKeyDown(KeyCode key)
		{
			return back && key == KeyCode.Escape;
		}

		public static bool GetKeyUp(KeyCode key)
		{
			return back && key == KeyCode.Escape;
		}
	}

	public static class Application
	{
		/// <summary>The scene to load at the end of this frame, or null.</summary>
		internal static string levelToLoad;
		internal static bool quit;

		public static void LoadLevel(string name)
		{
			levelToLoad = name;
		}

		public static void Quit()
		{
			quit = true;
		}

		public static void OpenURL(string url)
		{
			System.Console.WriteLine("open " + url);
		}
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		/// <summary>Numbers that Range hands out before any random one; only the tests fill it.</summary>
		internal static readonly Queue<int> next = new Queue<int>();

		/// <summary>The upper bound is left out.</summary>
		public static int Range(int min, int max)
		{
			return next.Count > 0 ? next.Dequeue() : random.Next(min, max);
		}
	}

	public static class Debug
	{
		public static void LogError(object message)
		{
			System.Console.Error.WriteLine(message);
		}
	}
}
