// Stand-in for the Unity engine, which cannot run here. It holds only the members that the game's
// scripts and the start call, and keeps the scene in plain objects: nothing is drawn, and the
// start sends the messages (Start, Update, touches, collisions) that the engine would send.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public struct Vector3 {

		public float x;
		public float y;
		public float z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator + (Vector3 a, Vector3 b) {
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator - (Vector3 a, Vector3 b) {
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public override string ToString () {
			return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}
	}

	public class GameObject {

		public string name;
		public string tag = "Untagged";
		public bool activeSelf { get; private set; }
		public Transform transform { get; private set; }
		readonly List<Component> components = new List<Component>();

		public GameObject (string name) {
			this.name = name;
			activeSelf = true;
			transform = new Transform { gameObject = this };
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}

		public T AddComponent<T> () where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}

		// The object itself first, then its children, depth first.
		public T GetComponentInChildren<T> () where T : Component {
			return GetComponent<T>() ?? transform.children.Select(child => child.gameObject.GetComponentInChildren<T>()).FirstOrDefault(found => found != null);
		}

		// Calls the method of that name, public or private, on each script of an active object.
		public void SendMessage (string methodName, object value = null) {
			if (!activeSelf)
				return;
			foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToList()) {
				MethodInfo method = script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
					method.Invoke(script, method.GetParameters().Length == 0 ? null : new[] { value });
			}
		}
	}

	public class Component {

		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get { return gameObject.transform; }
		}

		public string tag {
			get { return gameObject.tag; }
			set { gameObject.tag = value; }
		}
	}

	public class MonoBehaviour : Component {
	}

	public class Transform : Component {

		public Vector3 localPosition { get; set; }
		public Vector3 localScale { get; set; }
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();

		public Transform () {
			localScale = new Vector3(1, 1, 1);
		}

		public Vector3 position {
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}

		// As in the engine, the object keeps its place in the world when it changes parent.
		public Transform parent {
			get { return parentTransform; }
			set {
				Vector3 world = position;
				if (parentTransform != null)
					parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null)
					value.children.Add(this);
				position = world;
			}
		}
	}

	public class SpriteRenderer : Component {
	}

	public class TextMesh : Component {

		public string text { get; set; }
	}

	public class Camera : Component {

		// The scene's camera: here, the last one made.
		public static Camera main { get; private set; }

		public Camera () {
			main = this;
		}

		// A 2D orthographic camera of size 5: the screen's height spans 10 world units, centred on
		// the camera.
		public Vector3 WorldToScreenPoint (Vector3 point) {
			float pixelsPerUnit = Screen.height / 10f;
			Vector3 offset = point - transform.position;
			return new Vector3(Screen.width / 2f + offset.x * pixelsPerUnit, Screen.height / 2f + offset.y * pixelsPerUnit, offset.z);
		}
	}

	public class Collision2D {

		public GameObject gameObject { get; private set; }

		public Collision2D (GameObject gameObject) {
			this.gameObject = gameObject;
		}
	}

	public enum ScreenOrientation {
		Unknown,
		Landscape
	}

	public static class Screen {

		public static int width { get; private set; }
		public static int height { get; private set; }
		public static ScreenOrientation orientation { get; set; }

		public static void SetResolution (int width, int height, bool fullscreen) {
			Screen.width = width;
			Screen.height = height;
		}
	}

	// Kept in memory for the run; Save has nothing to write.
	public static class PlayerPrefs {

		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt (string key) {
			object value;
			return values.TryGetValue(key, out value) && value is int ? (int)value : 0;
		}

		public static void SetInt (string key, int value) {
			values[key] = value;
		}

		public static string GetString (string key) {
			object value;
			return values.TryGetValue(key, out value) && value is string ? (string)value : "";
		}

		public static void SetString (string key, string value) {
			values[key] = value;
		}

		public static void Save () {
		}

		public static void DeleteAll () {
			values.Clear();
		}
	}

	public static class Debug {

		public static void Log (object message) {
			Console.WriteLine(message);
		}
	}

	public static class Application {

		public static string loadedLevelName { get; private set; }

		public static void LoadLevel (string name) {
			loadedLevelName = name;
		}
	}
}
