// A stand-in for the Unity engine, which can't run here: only the members that the scripts
// and the example host call. The scene is a list of live objects; there is no renderer or audio.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public virtual string name { get; set; }

		// Copies the original's object and components (fields kept) into the scene as NAME(Clone).
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			var part = original as Component;
			var source = part != null ? part.gameObject : (GameObject)original;
			var copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
			foreach (var c in source.components)
				copy.components.Add(c.CopyTo(copy));
			copy.transform.position = position;
			copy.SendMessage("Awake");
			copy.SendMessage("Start");
			return part != null ? copy.components[source.components.IndexOf(part)] : copy;
		}

		// Takes the object and its children out of the scene.
		public static void Destroy(Object obj) {
			var go = obj as GameObject;
			if (go == null)
				return;
			go.transform.parent = null;
			Drop(go.transform);
		}

		static void Drop(Transform t) {
			GameObject.scene.Remove(t.gameObject);
			foreach (var child in t.children)
				Drop(child);
		}
	}

	public class GameObject : Object {
		public static List<GameObject> scene = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public Transform transform;

		public GameObject(string name) {
			this.name = name;
			transform = new Transform { gameObject = this };
			scene.Add(this);
		}

		// Any live scene object, at any depth.
		public static GameObject Find(string name) {
			return scene.FirstOrDefault(g => g.name == name);
		}

		public T AddComponent<T>() where T : Component, new() {
			var c = new T { gameObject = this };
			components.Add(c);
			return c;
		}

		// Calls the method on each script of the object; false when none has it.
		public bool SendMessage(string method) {
			var found = false;
			foreach (var c in components.ToList()) {
				var m = c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
				m?.Invoke(c, null);
				found |= m != null;
			}
			return found;
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		internal Component CopyTo(GameObject go) {
			var c = (Component)MemberwiseClone();
			c.gameObject = go;
			return c;
		}
	}

	public class MonoBehaviour : Component {}
	public class Rigidbody2D : Component {}

	public class Camera : Component {
		public static Camera mainCamera {
			get { return GameObject.scene.SelectMany(g => g.components).OfType<Camera>().FirstOrDefault(); }
		}
	}

	public class Transform : Component {
		internal List<Transform> children = new List<Transform>();
		Transform parentTransform;
		Vector3 worldPosition;

		// Children move with their parent.
		public Vector3 position {
			get { return worldPosition; }
			set {
				foreach (var child in children)
					child.position += value - worldPosition;
				worldPosition = value;
			}
		}

		public Transform parent {
			get { return parentTransform; }
			set {
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}

		// A direct child.
		public Transform Find(string name) {
			return children.FirstOrDefault(c => c.name == name);
		}
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public override string ToString() { return FormattableString.Invariant($"({x:0.##}, {y:0.##}, {z:0.##})"); }
	}

	public struct Quaternion {
		public static Quaternion identity { get { return new Quaternion(); } } // nothing is rotated here
	}

	public enum KeyCode { None, Escape }

	public static class Input {
		public static KeyCode keyDown; // set by the host for the frame in which the key goes down

		public static bool GetKeyDown(KeyCode key) { return key == keyDown; }
	}

	public static class Application {
		public static string loadedLevelName, levelToLoad; // the host loads levelToLoad after the frame
		public static bool quitting;

		public static void LoadLevel(string name) { levelToLoad = name; }
		public static void Quit() { quitting = true; }
	}

	public class AudioClip : Object {}

	public class AudioSource : Component {
		public static List<string> played = new List<string>(); // no audio device: what was played

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) {
			Console.WriteLine("sound: " + clip.name);
			played.Add(clip.name);
		}
	}
}
