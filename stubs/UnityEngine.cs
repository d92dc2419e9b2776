// Stands in for the Unity engine: only what src/ and example/ call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public record struct Vector2 (float x, float y) {
		public float x = x, y = y;
		public static Vector2 operator + (Vector2 a, Vector2 b) => new (a.x + b.x, a.y + b.y);
		public static implicit operator Vector3 (Vector2 v) => new (v.x, v.y, 0);
	}
	public record struct Vector3 (float x, float y, float z);
	public record struct Rect (float x, float y, float width, float height);

	public class Transform {
		public Vector3 position;
		public void Translate (Vector3 t) => position = new (position.x + t.x, position.y + t.y, position.z + t.z);
	}

	public class GameObject {
		public string tag;
		public Transform transform = new ();
		public List<Component> components = new ();
		public T AddComponent<T> () where T : Component, new () {
			T c = new () { gameObject = this };
			components.Add (c);
			return c;
		}
		// Calls the method by name, private or not.
		public void SendMessage (string methodName, object value = null) {
			foreach (Component c in components) {
				MethodInfo m = c.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				m?.Invoke (c, m.GetParameters ().Length > 0 ? new[] { value } : null);
			}
		}
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () => gameObject.components.OfType<T> ().FirstOrDefault ();
	}
	public class MonoBehaviour : Component { }
	public class Renderer : Component { public Material material = new (); }
	public class Material { public Vector2 mainTextureOffset; }
	public class Collision2D { public GameObject gameObject; }

	public static class Random {
		public static int Range (int min, int max) => System.Random.Shared.Next (min, max);
	}
	public static class Screen {
		public static int width, height;
		public static void SetResolution (int w, int h, bool full) => (width, height) = (w, h);
	}
	public static class GUI {
		public static Vector2 click; // from the top left
		public static bool Button (Rect r, string text) => click.x >= r.x && click.x <= r.x + r.width && click.y >= r.y && click.y <= r.y + r.height;
	}
	public static class Application {
		public static bool quit;
		public static void Quit () => quit = true;
	}
	public static class Input {
		public static Dictionary<string, float> axes = new ();
		public static float GetAxis (string axisName) => axes[axisName];
	}
	public static class Time { public static float deltaTime; }
}

namespace UnityEngine.UI {
	public class Image {
		public float fillAmount { get; set => field = Math.Clamp (value, 0, 1); } = 1;
	}
	public class Text { public string text; }
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		public static string requested; // loaded before the next frame
		public static void LoadScene (string sceneName) => requested = sceneName;
	}
}
