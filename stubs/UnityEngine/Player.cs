// Stand-in for Unity (the host engine, not rebuilt): input, screen, GUI, Application, Debug, and
// Player, the host's side that holds the scene and runs its frames. What leaves the scene is said,
// a line each, on standard output.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public enum TouchPhase { Began, Moved }

	public struct Touch {
		public TouchPhase phase;
		public Vector2 position, deltaPosition;
	}

	/// <summary>
	/// The host sets the mouse and touches for one frame.
	/// </summary>
	public static class Input {
		public static Vector3 mousePosition { get; set; }
		public static bool mouseDown;
		public static Touch[] touches = new Touch[0];

		public static int touchCount { get { return touches.Length; } }

		public static bool GetMouseButtonDown (int button) {
			return button == 0 && mouseDown;
		}

		public static Touch GetTouch (int index) {
			return touches[index];
		}
	}

	public static class Screen {
		public static int width { get { return 1920; } }
		public static int height { get { return 1080; } }
	}

	public class GUIStyle {
		public Font font;
		public int fontSize;
	}

	public class GUISkin : Object {
		public GUIStyle label = new GUIStyle(), button = new GUIStyle(), box = new GUIStyle();
	}

	public static class GUI {
		public static GUISkin skin = new GUISkin();

		/// <summary>
		/// True in the frame of a click inside the rect, offset by the open area. GUI space has y
		/// growing downward, Input.mousePosition upward.
		/// </summary>
		public static bool Button (Rect position, Texture image) {
			Rect area = GUILayout.areas.Count > 0 ? GUILayout.areas.Peek() : new Rect();
			float x = Input.mousePosition.x - area.x - position.x;
			float y = Screen.height - Input.mousePosition.y - area.y - position.y;
			return Input.GetMouseButtonDown(0) && x >= 0 && x < position.width && y >= 0 && y < position.height;
		}
	}

	public static class GUILayout {
		internal static readonly Stack<Rect> areas = new Stack<Rect>();

		public static void BeginArea (Rect screenRect) {
			areas.Push(screenRect);
		}

		public static void EndArea () {
			areas.Pop();
		}
	}

	public static class Debug {
		public static void LogError (object message) {
			Console.WriteLine(message);
		}
	}

	/// <summary>
	/// No scene is written, so LoadLevel says which was asked for and the current one stays.
	/// </summary>
	public static class Application {
		public static void LoadLevel (string name) {
			Console.WriteLine("LoadLevel " + name);
		}

		public static void OpenURL (string url) {
			Console.WriteLine("OpenURL " + url);
		}

		public static void Quit () {
			Console.WriteLine("Quit");
			Player.quit = true;
		}
	}

	/// <summary>
	/// The host: every object of the scene, and the frame, which calls Start once, then Update and
	/// OnGUI on the scripts of active objects, then tells renderers that came into or left the main
	/// camera's view.
	/// </summary>
	public static class Player {
		public static readonly List<GameObject> objects = new List<GameObject>();
		public static bool quit;

		public static void Frame () {
			List<MonoBehaviour> scripts = objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
			foreach (MonoBehaviour script in scripts.Where(s => !s.started)) {
				script.started = true;
				Send(script, "Start");
			}
			foreach (MonoBehaviour script in scripts)
				Send(script, "Update");
			foreach (MonoBehaviour script in scripts) {
				GUILayout.areas.Clear();
				Send(script, "OnGUI");
			}
			Camera camera = Camera.main;
			foreach (Renderer renderer in objects.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<Renderer>()).Where(r => r).ToList()) {
				Vector3 seen = camera.WorldToScreenPoint(renderer.transform.position);
				bool visible = seen.z > 0 && seen.x >= 0 && seen.x <= Screen.width && seen.y >= 0 && seen.y <= Screen.height;
				if (visible == renderer.isVisible)
					continue;
				renderer.isVisible = visible;
				foreach (MonoBehaviour script in renderer.gameObject.components.OfType<MonoBehaviour>())
					Send(script, visible ? "OnBecameVisible" : "OnBecameInvisible");
			}
			Input.mouseDown = false;
			Input.touches = new Touch[0];
		}

		/// <summary>
		/// Calls the script's own message, private as they are in src/. An exception is logged, as
		/// Unity does, and the frame goes on.
		/// </summary>
		static void Send (MonoBehaviour script, string message) {
			MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null || !script.gameObject.activeInHierarchy)
				return;
			try {
				method.Invoke(script, null);
			} catch (TargetInvocationException e) {
				Console.WriteLine(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
			}
		}
	}
}
