// Stand-in for Unity's engine (UnityEngine): objects, components and behaviours, with only the
// members that the scripts and the example call (Unity 3's API: Component.rigidbody, .active and
// so on). Left out: parents and children (every object is a root), serialization, layers, and
// everything else of Unity's object model.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		string objectName = "";
		internal bool destroyed;

		public virtual string name { get => objectName; set => objectName = value; }

		/// <summary>False for null and for a destroyed object, as in Unity.</summary>
		public static implicit operator bool(Object o) => o != null && !o.destroyed;

		/// <summary>A copy of a GameObject with its components' settings, named NAME(Clone), in the scene.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var source = (GameObject)original;
			var copy = new GameObject(source.name + "(Clone)") { tag = source.tag, active = source.active };
			foreach (var c in source.components)
				if (!(c is Transform))
					copy.components.Add(c.CopyFor(copy));
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}

		public static void Destroy(Object obj)
		{
			if (obj is GameObject go) Player.Remove(go);
			else if (obj is Component c) c.gameObject.components.Remove(c);
			if (obj != null) obj.destroyed = true;
		}

		public static void DontDestroyOnLoad(Object target) =>
			Player.kept.Add(target is Component c ? c.gameObject : (GameObject)target);
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public bool active = true;
		public readonly Transform transform;

		/// <summary>A new object in the scene, with its Transform.</summary>
		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Player.scene.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var c = new T { gameObject = this };
			components.Add(c);
			return c;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (var c in components)
				if (c is T t) return t;
			return null;
		}

		public GameObject gameObject => this;
		public Rigidbody rigidbody => GetComponent<Rigidbody>();
		public Renderer renderer => GetComponent<Renderer>();
		public AudioSource audio => GetComponent<AudioSource>();

		public void SetActiveRecursively(bool state) => active = state;
	}

	public class Component : Object
	{
		internal bool awoken, started;

		public GameObject gameObject { get; internal set; }
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public Transform transform => gameObject.transform;
		public Rigidbody rigidbody => gameObject.rigidbody;
		public Renderer renderer => gameObject.renderer;
		public AudioSource audio => gameObject.audio;

		/// <summary>Unity 3's Component.active: the active state of the component's object.</summary>
		public bool active { get => gameObject.active; set => gameObject.active = value; }

		/// <summary>The components of that type on this object (the stand-in has no children).</summary>
		public Component[] GetComponentsInChildren(Type type) =>
			gameObject.components.FindAll(type.IsInstanceOfType).ToArray();

		internal Component CopyFor(GameObject owner)
		{
			var c = (Component)MemberwiseClone();
			c.gameObject = owner;
			c.awoken = c.started = false;
			return c;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public static void print(object message) => Player.Report("print " + message);

		/// <summary>Runs the routine at once up to its first yield; the player loop resumes it.</summary>
		public Coroutine StartCoroutine(IEnumerator routine) => Player.Run(this, routine);
	}

	public class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal int frame;
		internal double until;
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
		public Vector3 localEulerAngles { get => eulerAngles; set => eulerAngles = value; }
		public Vector3 forward => rotation * Vector3.forward;
		public Vector3 up => rotation * Vector3.up;

		/// <summary>Turns the object in its own axes.</summary>
		public void Rotate(Vector3 eulers) => rotation = rotation * Quaternion.Euler(eulers);
		public void Rotate(float x, float y, float z) => Rotate(new Vector3(x, y, z));

		public void LookAt(Transform target) => rotation = Quaternion.LookRotation(target.position - position);
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenuAttribute : Attribute
	{
		public AddComponentMenuAttribute(string menuName) { }
	}
}
