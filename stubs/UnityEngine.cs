// Stand-in for the Unity engine: only what the game's scripts and its start call; no renderer, no physics.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using N = System.Numerics;
namespace UnityEngine {
	public class Object {
		public string name;
		public static implicit operator bool(Object o) => o != null;
	}
	public class AddComponentMenu : Attribute {
		public AddComponentMenu(string menuName) { }
	}
	public class GameObject : Object {
		static List<GameObject> all = new List<GameObject>();
		List<Component> components = new List<Component>();
		public Transform transform;
		public bool activeSelf { get; private set; } = true;
		public GameObject(string name) {
			this.name = name;
			all.Insert(0, this);
			transform = AddComponent<Transform>();
		}
		public static GameObject Find(string name) => all.Find(g => g.activeSelf && g.name == name);
		public T AddComponent<T>() where T : Component, new() {
			var c = new T { gameObject = this, name = name };
			components.Add(c);
			return c;
		}
		public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);
		public void SetActive(bool value) => activeSelf = value;
		/// <summary>
		/// A method name that no component has is skipped silently here, whereas Unity by default
		/// logs an error.
		/// </summary>
		public void SendMessage(string methodName, object value = null) {
			foreach (var c in components) {
				var m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				m?.Invoke(c, value == null ? null : new[] { value });
			}
		}
	}
	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}
	public class MonoBehaviour : Component {
		/// <summary>
		/// Runs the coroutine to its end at once and ignores what it yields, unlike Unity, which
		/// resumes it across frames.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
	}
	public class WaitForSeconds {
		public WaitForSeconds(float seconds) { }
	}
	public class Transform : Component {
		/// <summary>
		/// Setting eulerAngles does not change rotation here, unlike Unity, which keeps the two in
		/// step.
		/// </summary>
		public Vector3 position, eulerAngles, localScale = new Vector3(1, 1, 1);
		public Quaternion rotation;
	}
	public class Collider : Component { }
	public class Rigidbody : Component {
		public bool freezeRotation;
	}
	public class Canvas : Component {
		public bool enabled = true;
	}
	public class Collision {
		public ContactPoint[] contacts;
	}
	public struct ContactPoint {
		public Collider otherCollider;
	}
	public static class PlayerPrefs {
		/// <summary>
		/// Values are kept only in memory, unlike Unity, which saves them between runs.
		/// </summary>
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key, int defaultValue = 0) => ints.GetValueOrDefault(key, defaultValue);
		public static void SetInt(string key, int value) => ints[key] = value;
	}
	public static class Application {
		public static void OpenURL(string url) => Console.WriteLine("open " + url);
	}
	public static class Input {
		public static Touch[] touches = { };
		public static int touchCount => touches.Length;
		public static Touch GetTouch(int index) => touches[index];
	}
	public struct Touch {
		public Vector2 position, deltaPosition;
		public TouchPhase phase;
	}
	public enum TouchPhase { Moved }
	public static class Screen {
		public static int width = 1080;
	}
	public static class Mathf {
		public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
	}
	public struct Vector2 {
		public float x, y;
	}
	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
	}
	public struct Quaternion {
		N.Quaternion q;
		public static Quaternion Euler(float x, float y, float z) {
			const float r = MathF.PI / 180;
			return new Quaternion { q = N.Quaternion.CreateFromYawPitchRoll(y * r, x * r, z * r) };
		}
		public static Vector3 operator *(Quaternion rotation, Vector3 v) {
			var p = N.Vector3.Transform(new N.Vector3(v.x, v.y, v.z), rotation.q);
			return new Vector3(p.X, p.Y, p.Z);
		}
	}
}
namespace UnityEngine.UI { }
