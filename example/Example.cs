// The example does the engine's part for the scripts of src/: it builds a scene from the objects given as
// arguments, then runs a frame for each line of standard input and prints the scene after it (README.md).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;

public static class Example {

	static readonly Dictionary<string, GameObject> declared = new Dictionary<string, GameObject>();
	static GameObject first;

	static void Main (string[] args) {
		Build(args);
		for (string line; (line = Console.ReadLine()) != null; ) {
			Step(line);
			Print(Console.Out);
		}
	}

	/// <summary>
	/// Each object is [FIELD=]NAME[#TAG][@X,Y,Z][+COMPONENT]..., NAME maybe PARENT/NAME. Every public
	/// GameObject or Light field then gets the object declared for its name, else one made under that name.
	/// </summary>
	public static void Build (params string[] objects) {
		Engine.Reset();
		declared.Clear();
		Named("MainCamera").AddComponent<MouseOrbitPlanetarium>();
		GameObject control = Named("OrbitControl");
		control.AddComponent<OrbitSpinControl>();
		control.AddComponent<OrbitRadiusControl>();
		control.AddComponent<ScaleControl>();
		first = null;
		foreach (string arg in objects) {
			Match m = Regex.Match(arg, @"^(?:([^=#@+]+)=)?(?:([^=#@+]+)/)?([^=#@+/]+)(?:#([^@+]+))?(?:@([^+]+))?(?:\+([^+]+))*$");
			GameObject go = new GameObject(m.Groups[3].Value);
			first ??= go;
			if (m.Groups[1].Success) {
				declared[m.Groups[1].Value] = go;
			}
			if (m.Groups[2].Success) {
				go.transform.parent = Named(m.Groups[2].Value).transform;
			}
			if (m.Groups[4].Success) {
				go.tag = m.Groups[4].Value;
			}
			if (m.Groups[5].Success) {
				float[] p = m.Groups[5].Value.Split(',').Select(Number).ToArray();
				go.transform.position = new Vector3(p[0], p[1], p[2]);
			}
			foreach (Capture c in m.Groups[6].Captures) {
				go.AddComponent(typeof(DestroySun).Assembly.GetType(c.Value) ?? typeof(Light).Assembly.GetType(c.Value)
					?? typeof(Light).Assembly.GetType("UnityEngine." + c.Value));
			}
		}
		foreach (Component c in Engine.Objects.ToList().SelectMany(o => o.GetComponents<Component>())) {
			foreach (var f in c.GetType().GetFields()) {
				if (f.FieldType == typeof(GameObject)) {
					f.SetValue(c, For(f.Name));
				} else if (f.FieldType == typeof(Light)) {
					GameObject go = For(f.Name);
					f.SetValue(c, go.GetComponent<Light>() ?? go.AddComponent<Light>());
				}
			}
		}
	}

	/// <summary>
	/// One frame from comma-separated items: KeyCode names held, AXIS=VALUE, "wait S" (else 0.02 s),
	/// "hit NAME" (the first object collides with NAME), "destroy NAME" and "disable NAME".
	/// </summary>
	public static void Step (string line) {
		float wait = 0.02f;
		var axes = new Dictionary<string, float>();
		var keys = new List<KeyCode>();
		foreach (string item in line.Split(',').Select(s => s.Trim()).Where(s => s.Length > 0)) {
			string[] words = item.Split(' ', 2);
			int at = item.IndexOf('=');
			if (at >= 0) {
				axes[item.Substring(0, at).Trim()] = Number(item.Substring(at + 1));
			} else if (words[0] == "wait") {
				wait = Number(words[1]);
			} else if (words[0] == "hit") {
				Engine.Collide(first, Existing(words[1]));
			} else if (words[0] == "destroy") {
				UnityEngine.Object.Destroy(Existing(words[1]));
			} else if (words[0] == "disable") {
				Existing(words[1]).SetActive(false);
			} else {
				keys.Add(Enum.Parse<KeyCode>(item));
			}
		}
		Engine.Frame(wait, axes, keys.ToArray());
	}

	/// <summary>Each object: name, active or not, position and scale, and its components' public fields.</summary>
	public static void Print (TextWriter output) {
		foreach (GameObject o in Engine.Objects) {
			output.WriteLine("{0} active={1} position={2} scale={3}", o.name, o.activeSelf, o.transform.position, o.transform.localScale);
			foreach (Component c in o.GetComponents<Component>().Skip(1)) {
				output.WriteLine("  " + c.GetType().Name + string.Concat(c.GetType().GetFields().Select(f => " " + f.Name + "=" + Show(f.GetValue(c)))));
			}
		}
		if (Application.loadedLevelName != null) {
			output.WriteLine("loaded level: " + Application.loadedLevelName);
		}
	}

	static string Show (object value) => value == null ? "none" : value is UnityEngine.Object o ? (o ? o.name : "destroyed") : Convert.ToString(value, CultureInfo.InvariantCulture);

	static float Number (string text) => float.Parse(text, CultureInfo.InvariantCulture);

	static GameObject For (string field) => declared.TryGetValue(field, out GameObject go) ? go : Named(field);

	static GameObject Named (string name) => Engine.Objects.FirstOrDefault(o => o.name == name) ?? new GameObject(name);

	static GameObject Existing (string name) => Engine.Objects.First(o => o.name == name);
}
