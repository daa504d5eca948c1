// Stand-in for the Unity engine, not the engine: only the members that the scripts and example/ call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public float this[int i] => i == 0 ? x : i == 1 ? y : z;
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public override string ToString() => $"({x:F2}, {y:F2}, {z:F2}, {w:F2})";
	}

	public class Transform
	{
		public Vector3 position;
		public Quaternion rotation = new Quaternion { w = 1 };
	}

	public class GameObject
	{
		internal static List<GameObject> scene = new List<GameObject>();
		List<Component> components = new List<Component>();
		public string name, tag = "Untagged";
		public Transform transform = new Transform();
		public bool activeSelf { get; private set; } = true;

		public GameObject(string name) { this.name = name; scene.Add(this); }
		public Camera camera => GetComponent<Camera>();
		public void SetActive(bool value) => activeSelf = value;
		public T AddComponent<T>() where T : Component, new() { T c = new T { gameObject = this }; components.Add(c); return c; }
		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
		// Calls the named method, private ones too, on each script of the object.
		public void SendMessage(string methodName, object value = null)
		{
			foreach (MonoBehaviour script in components.OfType<MonoBehaviour>())
				script.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
					?.Invoke(script, value == null ? null : new[] { value });
		}
		internal static IEnumerable<GameObject> active => scene.Where(o => o.activeSelf);
		public static GameObject Find(string name) => active.FirstOrDefault(o => o.name == name);
		public static GameObject FindGameObjectWithTag(string tag) => active.FirstOrDefault(o => o.tag == tag);
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
	}

	public class MonoBehaviour : Component { }

	// A unit box around its object's position.
	public class Collider : Component { }

	// Perspective from its object's position along +z, with a 60° vertical field of view.
	public class Camera : Component
	{
		public static Camera main => GameObject.FindGameObjectWithTag("MainCamera")?.camera;

		// d units forward along the ray through screen pixel p, (0,0) at the bottom left.
		Vector3 Step(Vector3 p, float d)
		{
			float scale = MathF.Tan(MathF.PI / 6) * d / Screen.height;
			return new Vector3((2 * p.x - Screen.width) * scale, (2 * p.y - Screen.height) * scale, d);
		}
		public Ray ScreenPointToRay(Vector3 p) => new Ray { origin = transform.position, direction = Step(p, 1) };
		public Vector3 ScreenToWorldPoint(Vector3 p) => transform.position + Step(p, p.z);
	}

	public struct Ray { public Vector3 origin, direction; }

	public struct RaycastHit { public Collider collider; }

	public static class Physics
	{
		// The nearest active collider the ray enters, clipping the ray to each box's three slabs.
		public static bool Raycast(Ray ray, out RaycastHit hit)
		{
			hit = default;
			float nearest = float.MaxValue;
			foreach (GameObject o in GameObject.active)
			{
				float enter = 0, leave = nearest;
				for (int i = 0; i < 3; i++)
				{
					float gap = o.transform.position[i] - ray.origin[i], a = (gap - 0.5f) / ray.direction[i], b = (gap + 0.5f) / ray.direction[i];
					enter = Math.Max(enter, Math.Min(a, b));
					leave = Math.Min(leave, Math.Max(a, b));
				}
				Collider collider = o.GetComponent<Collider>();
				if (enter <= leave && collider != null)
				{
					nearest = enter;
					hit.collider = collider;
				}
			}
			return hit.collider != null;
		}
	}

	// Values that the host sets for each frame.
	public static class Time { public static float deltaTime; }
	public static class Screen { public static int width = 800, height = 480; }
	public static class Input
	{
		public static Vector3 mousePosition;
		public static string buttonDown;
		public static bool GetButtonDown(string buttonName) => buttonName == buttonDown;
	}

	public static class Application
	{
		public static string loadedLevelName { get; private set; }
		// Drops the old scene's objects at once; the host makes the new level's.
		public static void LoadLevel(string name) { loadedLevelName = name; GameObject.scene.Clear(); }
		public static void OpenURL(string url) => Debug.Log("Application.OpenURL " + url);
		public static void Quit() => Debug.Log("Application.Quit");
	}

	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
}
