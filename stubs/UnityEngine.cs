// Stand-in for the Unity engine, which can't be had here and is not rebuilt: only the members that the
// scripts of src/ call, and Engine, the frame loop, physics call and scene that the engine runs. Transforms
// keep their place relative to their parent; a parent's scale does not carry to its children. Nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public enum KeyCode { G, H, UpArrow, LeftArrow, RightArrow, PageUp, PageDown, Keypad0, Keypad1, Keypad2, Keypad3,
		Keypad4, Keypad5, Keypad6, Keypad7, Keypad8, Keypad9, KeypadPlus, KeypadMinus, KeypadEnter }

	public struct Vector3 {
		public float x, y, z;
		public static readonly Vector3 zero = new Vector3(0, 0, 0), one = new Vector3(1, 1, 1);
		public static readonly Vector3 right = new Vector3(1, 0, 0), up = new Vector3(0, 1, 0), forward = new Vector3(0, 0, 1);

		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);
		public Vector3 normalized => magnitude > 0 ? this / magnitude : zero;

		public static Vector3 operator + (Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator - (Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator * (Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public static Vector3 operator / (Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);
		public static Vector3 Cross (Vector3 a, Vector3 b) => new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
		public override string ToString () => string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
	}

	public struct Quaternion {
		public float x, y, z, w;
		public static readonly Quaternion identity = new Quaternion(0, 0, 0, 1);

		public Quaternion (float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

		public static Quaternion AngleAxis (float angle, Vector3 axis) {
			double half = angle * Math.PI / 360;
			Vector3 v = axis.normalized * (float)Math.Sin(half);
			return new Quaternion(v.x, v.y, v.z, (float)Math.Cos(half));
		}

		// Degrees about z, then x, then y, as the engine applies them.
		public static Quaternion Euler (float x, float y, float z) => AngleAxis(y, Vector3.up) * AngleAxis(x, Vector3.right) * AngleAxis(z, Vector3.forward);
		public static Quaternion Inverse (Quaternion q) => new Quaternion(-q.x, -q.y, -q.z, q.w);

		public static Quaternion operator * (Quaternion a, Quaternion b) => new Quaternion(
			a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
			a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
			a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
			a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

		public static Vector3 operator * (Quaternion q, Vector3 v) {
			Vector3 u = new Vector3(q.x, q.y, q.z);
			Vector3 t = Vector3.Cross(u, v) * 2;
			return v + t * q.w + Vector3.Cross(u, t);
		}
	}

	public static class Mathf {
		// The engine's order: below min gives min, even where min is above max.
		public static float Clamp (float value, float min, float max) => value < min ? min : value > max ? max : value;
	}

	public static class Time {
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
	}

	public static class Input {
		internal static HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>();
		internal static IDictionary<string, float> axes = new Dictionary<string, float>();

		public static bool GetKey (KeyCode key) => held.Contains(key);
		public static bool GetKeyDown (KeyCode key) => down.Contains(key);
		public static float GetAxis (string axisName) => axes.TryGetValue(axisName, out float value) ? value : 0;
	}

	public static class Application {
		/// <summary>The level last asked for; scenes are not written, so nothing is loaded.</summary>
		public static string loadedLevelName { get; internal set; }

		public static void LoadLevel (string name) => loadedLevelName = name;
	}

	public class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}

	public class Collision {
		public GameObject gameObject { get; }

		internal Collision (GameObject other) { gameObject = other; }
	}

	public class Object {
		internal bool destroyed;

		public virtual string name { get; set; }

		// A destroyed object tests false.
		public static implicit operator bool (Object o) => o is not null && !o.destroyed;

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void Destroy (GameObject obj) => Engine.pending.Add(obj);

		public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation) {
			GameObject copy = new GameObject(original.name + "(Clone)") { tag = original.tag };
			copy.SetActive(original.activeSelf);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			copy.transform.localScale = original.transform.localScale;
			foreach (Component c in original.components.Skip(1)) {
				copy.components.Add(c.CopyTo(copy));
			}
			return copy;
		}
	}

	public class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();

		public string tag = "Untagged";
		public Transform transform { get; }
		public bool activeSelf { get; private set; } = true;
		public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public T AddComponent<T> () where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent (Type type) {
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T GetComponent<T> () where T : Component => components.OfType<T>().FirstOrDefault();
		public T[] GetComponents<T> () where T : Component => components.OfType<T>().ToArray();

		public void SetActive (bool value) {
			if (!value && activeInHierarchy) {
				Engine.Disable(this);
			}
			activeSelf = value;
		}

		/// <summary>Only objects active in the hierarchy, by exact name.</summary>
		public static GameObject Find (string name) => Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public override string name { get => gameObject.name; set => gameObject.name = value; }

		internal Component CopyTo (GameObject owner) {
			Component c = (Component)MemberwiseClone();
			c.gameObject = owner;
			if (c is MonoBehaviour m) {
				m.started = false;
				m.routine = null;
			}
			return c;
		}
	}

	public class Behaviour : Component {
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;
		internal IEnumerator routine;
		internal float resumeAt;
	}

	public class Light : Behaviour {
		public float intensity = 1;
	}

	public class Transform : Component {
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Vector3 localPosition { get; set; } = Vector3.zero;
		public Quaternion localRotation { get; set; } = Quaternion.identity;
		public Vector3 localScale { get; set; } = Vector3.one;

		/// <summary>Setting it keeps the world position and rotation.</summary>
		public Transform parent {
			get => parentTransform;
			set {
				Vector3 p = position;
				Quaternion r = rotation;
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
				position = p;
				rotation = r;
			}
		}

		public Vector3 position {
			get => parent == null ? localPosition : parent.position + parent.rotation * localPosition;
			set => localPosition = parent == null ? value : Quaternion.Inverse(parent.rotation) * (value - parent.position);
		}

		public Quaternion rotation {
			get => parent == null ? localRotation : parent.rotation * localRotation;
			set => localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value;
		}

		/// <summary>Moves along the object's own axes.</summary>
		public void Translate (float x, float y, float z) => localPosition += localRotation * new Vector3(x, y, z);

		public void Rotate (float xAngle, float yAngle, float zAngle) => localRotation *= Quaternion.Euler(xAngle, yAngle, zAngle);

		public void DetachChildren () {
			foreach (Transform child in children.ToList()) {
				child.parent = null;
			}
		}
	}

	/// <summary>
	/// The engine's part, as the tests and the example drive it: the scene, the frame loop and the physics call.
	/// </summary>
	public static class Engine {
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<GameObject> pending = new List<GameObject>();

		public static IReadOnlyList<GameObject> Objects => objects;

		/// <summary>
		/// One frame: Start before a behaviour's first Update, then Update, the coroutines and LateUpdate of each
		/// enabled behaviour on an active object, then the pending destroys.
		/// </summary>
		public static void Frame (float deltaTime, IDictionary<string, float> axes, params KeyCode[] held) {
			Input.down = new HashSet<KeyCode>(held.Except(Input.held));
			Input.held = new HashSet<KeyCode>(held);
			Input.axes = axes ?? new Dictionary<string, float>();
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			List<MonoBehaviour> all = objects.SelectMany(o => o.GetComponents<MonoBehaviour>()).ToList();
			foreach (MonoBehaviour b in all.Where(b => Runs(b) && !b.started)) {
				b.started = true;
				if ((b.routine = Send(b, "Start") as IEnumerator) != null) {
					Resume(b);
				}
			}
			foreach (MonoBehaviour b in all.Where(Runs)) {
				Send(b, "Update");
			}
			foreach (MonoBehaviour b in all.Where(b => Runs(b) && b.routine != null && Time.time >= b.resumeAt)) {
				Resume(b);
			}
			foreach (MonoBehaviour b in all.Where(Runs)) {
				Send(b, "LateUpdate");
			}
			while (pending.Count > 0) {
				GameObject g = pending[0];
				pending.RemoveAt(0);
				Remove(g);
			}
		}

		/// <summary>The physics engine's part: each object's behaviours get OnCollisionEnter with the other.</summary>
		public static void Collide (GameObject a, GameObject b) {
			foreach (MonoBehaviour m in a.GetComponents<MonoBehaviour>()) {
				Send(m, "OnCollisionEnter", new Collision(b));
			}
			foreach (MonoBehaviour m in b.GetComponents<MonoBehaviour>()) {
				Send(m, "OnCollisionEnter", new Collision(a));
			}
		}

		/// <summary>Empties the scene and sets time, input and the loaded level back.</summary>
		public static void Reset () {
			objects.Clear();
			pending.Clear();
			Input.held.Clear();
			Input.down.Clear();
			Input.axes.Clear();
			Time.time = 0;
			Time.deltaTime = 0;
			Application.loadedLevelName = null;
		}

		static bool Runs (MonoBehaviour b) => b && b.enabled && b.gameObject.activeInHierarchy;

		// An exception thrown by a script goes to standard error and the frame goes on, as in the engine's console.
		static object Send (MonoBehaviour b, string method, params object[] args) {
			try {
				return b.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(b, args);
			} catch (TargetInvocationException e) {
				Console.Error.WriteLine(e.InnerException);
				return null;
			}
		}

		static void Resume (MonoBehaviour b) {
			try {
				if (b.routine.MoveNext()) {
					b.resumeAt = Time.time + (b.routine.Current is WaitForSeconds wait ? wait.seconds : 0);
				} else {
					b.routine = null;
				}
			} catch (Exception e) {
				Console.Error.WriteLine(e);
				b.routine = null;
			}
		}

		// OnDisable on the object's behaviours and on those of its active children; their coroutines stop.
		internal static void Disable (GameObject g) {
			foreach (MonoBehaviour b in g.GetComponents<MonoBehaviour>().Where(b => b.enabled)) {
				b.routine = null;
				Send(b, "OnDisable");
			}
			foreach (Transform child in g.transform.children.Where(c => c.gameObject.activeSelf).ToList()) {
				Disable(child.gameObject);
			}
		}

		// The children go too, unless OnDestroy detached them.
		static void Remove (GameObject g) {
			if (!g) {
				return;
			}
			foreach (MonoBehaviour b in g.GetComponents<MonoBehaviour>()) {
				if (b.enabled && g.activeInHierarchy) {
					Send(b, "OnDisable");
				}
				Send(b, "OnDestroy");
			}
			g.destroyed = true;
			foreach (Component c in g.components) {
				c.destroyed = true;
			}
			foreach (Transform child in g.transform.children.ToList()) {
				Remove(child.gameObject);
			}
			g.transform.parent?.children.Remove(g.transform);
			objects.Remove(g);
		}
	}
}
