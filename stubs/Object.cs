// Stand-in for Unity's objects, components and maths: live objects are kept in one list and nothing is rendered.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class Object {
		internal static readonly List<Object> live = new List<Object>();
		public string name;
		public Object() { live.Add(this); }
		/// <summary>
		/// Destroy takes the object out of the live list at once, whereas Unity waits until the end
		/// of the frame.
		/// </summary>
		public static void Destroy(Object obj) { live.RemoveAll(o => o == obj || o is Component c && c.gameObject == obj); }
		public static Object[] FindObjectsOfType(Type type) { return live.Where(o => type.IsInstanceOfType(o) && (!(o is Component c) || c.gameObject.active)).ToArray(); }
	}

	public class GameObject : Object {
		private readonly List<Component> components = new List<Component>();
		public bool active = true;
		public Transform transform;
		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}
		/// <summary>
		/// Unlike Unity, this only creates and attaches the component and calls no Awake, so the
		/// tests call Awake and Start themselves.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}
		public T GetComponent<T>() where T : Component { return components.OfType<T>().FirstOrDefault(); }
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		// Runs a coroutine through at once, waiting for each request it yields.
		public void StartCoroutine(IEnumerator routine)
		{
			while (routine.MoveNext())
				(routine.Current as WWW)?.Wait();
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Vector3 eulerAngles;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public void LookAt(Transform target, Vector3 worldUp)
		{
			Vector3 f = target.position - position;
			double yaw = Math.Atan2(f.x, f.z), pitch = Math.Atan2(-f.y, Math.Sqrt(f.x * f.x + f.z * f.z));
			// The object's right and up after yaw and pitch; the roll turns that up towards worldUp.
			double right = worldUp.x * Math.Cos(yaw) - worldUp.z * Math.Sin(yaw);
			double up = worldUp.x * Math.Sin(pitch) * Math.Sin(yaw) + worldUp.y * Math.Cos(pitch) + worldUp.z * Math.Sin(pitch) * Math.Cos(yaw);
			eulerAngles = new Vector3((float)pitch, (float)yaw, (float)Math.Atan2(-right, up)) * (float)(180 / Math.PI);
		}
	}

	public class Collider : Component {
	}

	public class Camera : Behaviour {
		/// <summary>
		/// This gives the first live camera on an active object, whatever its tag or enabled flag;
		/// Unity takes an enabled camera tagged MainCamera.
		/// </summary>
		public static Camera main { get { return (Camera)FindObjectsOfType(typeof(Camera)).FirstOrDefault(); } }
	}

	public class GUITexture : Behaviour {
	}

	public class Texture : Object {
	}

	public class Mesh : Object {
	}

	public class AudioClip : Object {
	}

	public class ExecuteInEditMode : Attribute {
	}

	public struct Vector2 {
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 up { get { return new Vector3(0, 1, 0); } }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
	}

	public struct Rect {
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public bool Contains(Vector2 point) { return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height; }
		public override string ToString() { return "(" + x + ", " + y + ", " + width + ", " + height + ")"; }
	}
}
