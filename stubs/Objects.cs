// Stand-in for the Unity engine's scene objects: Object, GameObject, Transform and the components
// that the scripts use. Nothing is drawn or heard; components keep the state that the scripts set.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// A GameObject adds itself to Engine's object list when made; Destroy, Invoke and coroutines
	/// only queue work that Engine.Frame carries out later.
	/// </summary>
	public class Object
	{
		public string name;
		internal bool destroyed;

		// A destroyed object equals null, as in the engine.
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = (object)a == null || a.destroyed, bNull = (object)b == null || b.destroyed;
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public static void Destroy(Object obj, float t = 0f) { Engine.Destroy(obj, t); }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// Only this object is copied, with shallow copies of its components, whereas Unity
			// also clones the children and redirects references inside the copied hierarchy to the
			// copies.
			GameObject from = (GameObject)original, copy = new GameObject(from.name + "(Clone)");
			copy.tag = from.tag;
			copy.active = from.active;
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			copy.transform.localScale = from.transform.localScale;
			foreach (Component c in from.components) copy.components.Add(c.CopyTo(copy));
			return copy;
		}

		public static void DontDestroyOnLoad(Object target) { ((GameObject)target).kept = true; }
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		internal bool active = true, kept;
		internal bool? visible;
		internal readonly List<Component> components = new List<Component>();
		public readonly Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			// The transform stays out of the component list, so GetComponent<Transform>() gives
			// null here, while Unity returns it.
			transform = new Transform { gameObject = this };
			Engine.objects.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy { get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		public void SetActive(bool value)
		{
			// Only deactivation sends anything, and only to this object's scripts, whereas Unity
			// also sends OnEnable on activation and reaches the children too.
			if (active && !value) Engine.Send(this, "OnDisable");
			active = value;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component c in components) if (c is T) return (T)c;
			return null;
		}

		public Component GetComponent(string type)
		{
			foreach (Component c in components) if (c.GetType().Name == type) return c;
			return null;
		}

		public T AddComponent<T>() where T : Component, new() { return (T)AddComponent(typeof(T)); }

		Component AddComponent(Type type)
		{
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(r.type.Name) == null) AddComponent(r.type);
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		// Active objects only, as in the engine.
		public static GameObject Find(string name) { return Engine.objects.Find(o => o.name == name && o.activeInHierarchy); }
		public static GameObject FindWithTag(string tag) { return Engine.objects.Find(o => o.tag == tag && o.activeInHierarchy); }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public bool CompareTag(string tag) { return gameObject.tag == tag; }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

		internal Component CopyTo(GameObject to)
		{
			Component c = (Component)MemberwiseClone();
			c.gameObject = to;
			if (c is MonoBehaviour) ((MonoBehaviour)c).started = false;
			return c;
		}
	}

	public class Transform : Component
	{
		Vector3 at;
		Transform up;
		readonly List<Transform> children = new List<Transform>();
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1, 1, 1);

		// World position; children move with their parent.
		public Vector3 position
		{
			get { return at; }
			set { Vector3 by = value - at; at = value; foreach (Transform c in children) c.position += by; }
		}

		public Transform parent
		{
			get { return up; }
			set { if (up != null) up.children.Remove(this); up = value; if (up != null) up.children.Add(this); }
		}

		public int childCount { get { return children.Count; } }
		public Transform GetChild(int index) { return children[index]; }
		public Vector3 forward { get { return rotation * Vector3.forward; } }
		public void Translate(float x, float y, float z) { position += rotation * new Vector3(x, y, z); }
		public void Rotate(float x, float y, float z) { rotation = rotation * Quaternion.Euler(x, y, z); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void StartCoroutine(IEnumerator routine) { Engine.Resume(this, routine); }
		public void Invoke(string methodName, float time) { Engine.timers.Add(new Engine.Timer { owner = this, method = methodName, due = Engine.time + time, repeat = -1 }); }
		public void InvokeRepeating(string methodName, float time, float repeatRate) { Engine.timers.Add(new Engine.Timer { owner = this, method = methodName, due = Engine.time + time, repeat = repeatRate }); }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public int sortingOrder;
	}

	public class Sprite : Object { }
	public class AudioClip : Object { }

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }
		/// <summary>
		/// isPlaying stays true until Stop, whereas Unity clears it once a non-looping clip ends.
		/// </summary>
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class Animation : Behaviour
	{
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class Animator : Behaviour { }

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	// A collider is a box around its object; the scene sets its size.
	public class Collider : Component
	{
		public Vector2 size = new Vector2(1, 1);
	}

	public class BoxCollider : Collider { }

	public class Collider2D : Behaviour
	{
		public Vector2 size = new Vector2(1, 1);
	}

	public class PolygonCollider2D : Collider2D { }

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public readonly Type type;
		public RequireComponent(Type requiredComponent) { type = requiredComponent; }
	}
}
