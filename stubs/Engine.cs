// Stand-in for the Unity engine's player loop, and the host's side of it: the example and the
// tests build a scene's objects, set their fields, move the pointer and step time through here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	/// <summary>
	/// Each Frame advances time by frameTime and then, in order: starts new scripts; sends mouse
	/// messages from the pointer and the down, held and up flags; runs Update, then due timers and
	/// coroutines, then LateUpdate; checks triggers and visibility; destroys what is due; and
	/// clears the scene if a load was asked for. Press, Move, Release, Click and Step are the
	/// host's ways to drive it.
	/// </summary>
	public static class Engine
	{
		internal class Timer { public MonoBehaviour owner; public string method; public IEnumerator routine; public double due; public float repeat; }

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Timer> timers = new List<Timer>();
		static readonly List<KeyValuePair<Object, double>> doomed = new List<KeyValuePair<Object, double>>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();
		static GameObject pressed;
		internal static double time;
		internal static Camera camera;
		internal static Vector3 pointer;
		internal static bool held, down, up, loading;

		public static float frameTime = 1 / 30f;
		// What the scripts asked of the player: the last level to load, quitting, a URL, an Android call.
		public static string levelAsked, openedURL, androidCall;
		public static bool quitAsked;

		static Engine() { Reset(); }

		// A fresh start: no objects, no prefs, time 0, the main camera at z -10 and the pointer at 0, 0.
		public static void Reset()
		{
			objects.Clear();
			timers.Clear();
			doomed.Clear();
			touching.Clear();
			PlayerPrefs.ints.Clear();
			time = 0;
			held = down = up = loading = quitAsked = false;
			pressed = null;
			levelAsked = openedURL = androidCall = null;
			Cursor.visible = true;
			GameObject eye = new GameObject("Main Camera");
			eye.kept = true;
			eye.transform.position = new Vector3(0, 0, -10);
			camera = eye.AddComponent<Camera>();
			PointAt(0, 0);
		}

		public static void PointAt(float x, float y)
		{
			pointer = camera.WorldToScreenPoint(new Vector3(x, y, 0));
			pointer.z = 0;
		}

		public static void Press() { held = down = true; Frame(); }
		public static void Move(float x, float y) { PointAt(x, y); Frame(); }
		public static void Release() { held = false; up = true; Frame(); }

		public static void Click(GameObject target)
		{
			PointAt(target.transform.position.x, target.transform.position.y);
			Press();
			Release();
		}

		public static void Step(float seconds)
		{
			for (int n = Math.Max(1, (int)Math.Round(seconds / frameTime)); n > 0; n--) Frame();
		}

		public static void Frame()
		{
			time += frameTime;
			List<MonoBehaviour> fresh = Scripts().FindAll(b => !b.started);
			foreach (MonoBehaviour b in fresh) { b.started = true; Call(b, "Awake"); }
			foreach (MonoBehaviour b in fresh) Call(b, "OnEnable");
			foreach (MonoBehaviour b in fresh) Call(b, "Start");

			if (down) { pressed = Pick(camera.ScreenToWorldPoint(pointer), false); Send(pressed, "OnMouseDown"); }
			else if (held) Send(pressed, "OnMouseDrag");
			if (up) { Send(pressed, "OnMouseUp"); pressed = null; }
			Send(Pick(camera.ScreenToWorldPoint(pointer), false), "OnMouseOver");

			Each("Update");
			foreach (Timer t in timers.ToArray())
			{
				if (t.due > time + 1e-6) continue;
				timers.Remove(t);
				if (!Alive(t.owner)) continue;
				if (t.routine != null) Resume(t.owner, t.routine);
				else { if (t.repeat >= 0) { t.due += t.repeat; timers.Add(t); } Call(t.owner, t.method); }
			}
			Each("LateUpdate");

			Triggers();
			foreach (GameObject o in objects.ToArray())
			{
				if (!o.activeInHierarchy || o.GetComponent<Renderer>() == null) continue;
				Vector3 p = o.transform.position - camera.transform.position;
				// Here visibility means the object's position lies inside the camera's
				// orthographic rectangle, whereas Unity tests the renderer's bounds against every
				// camera, so a sprite that is half off-screen still counts as seen there.
				bool inView = Math.Abs(p.y) <= camera.orthographicSize && Math.Abs(p.x) <= camera.orthographicSize * Screen.width / Screen.height;
				if (o.visible == true && !inView) Send(o, "OnBecameInvisible");
				o.visible = inView;
			}

			foreach (KeyValuePair<Object, double> d in doomed.ToArray())
				if (d.Value <= time + 1e-6) { doomed.Remove(d); Kill(d.Key); }
			if (loading)
			{
				loading = false;
				foreach (GameObject o in objects.ToArray()) if (!Kept(o)) Kill(o);
			}
			down = up = false;
		}

		// Runs a coroutine up to its next WaitForSeconds (or the next frame).
		internal static void Resume(MonoBehaviour owner, IEnumerator routine)
		{
			if (!routine.MoveNext()) return;
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			timers.Add(new Timer { owner = owner, routine = routine, due = time + (wait == null ? 0 : wait.seconds) });
		}

		internal static void Destroy(Object obj, float t)
		{
			if ((object)obj != null) doomed.Add(new KeyValuePair<Object, double>(obj, time + t));
		}

		// The nearest collider, newest first on a tie, whose box holds the point's x and y.
		internal static GameObject Pick(Vector3 from, bool solidOnly)
		{
			GameObject best = null;
			foreach (GameObject o in objects)
			{
				if (!o.activeInHierarchy || o.transform.position.z < from.z || best != null && o.transform.position.z > best.transform.position.z) continue;
				foreach (Component c in o.components)
				{
					Collider solid = c as Collider;
					Collider2D flat = solid == null && !solidOnly ? c as Collider2D : null;
					if (solid == null && (flat == null || !flat.enabled)) continue;
					Vector2 size = solid != null ? solid.size : flat.size;
					Vector3 p = o.transform.position;
					if (Math.Abs(from.x - p.x) <= size.x / 2 && Math.Abs(from.y - p.y) <= size.y / 2) best = o;
				}
			}
			return best;
		}

		// OnTriggerEnter2D to both objects of each pair of 2D colliders that began to overlap. An object
		// made this frame joins in the next, once its scripts have started, as in the engine.
		static void Triggers()
		{
			List<Collider2D> all = new List<Collider2D>();
			foreach (GameObject o in objects)
				if (o.activeInHierarchy && !o.components.Exists(c => c is MonoBehaviour && !((MonoBehaviour)c).started))
					foreach (Component c in o.components) if (c is Collider2D && ((Collider2D)c).enabled) all.Add((Collider2D)c);
			HashSet<(Collider2D, Collider2D)> now = new HashSet<(Collider2D, Collider2D)>();
			for (int i = 0; i < all.Count; i++)
				for (int j = i + 1; j < all.Count; j++)
				{
					Collider2D a = all[i], b = all[j];
					Vector3 d = a.transform.position - b.transform.position;
					// Overlap is tested on axis-aligned boxes of the set size around the object
					// positions, ignoring scale, rotation and shape. Any two enabled 2D colliders
					// qualify here, whereas Unity also needs a Rigidbody2D and an isTrigger
					// collider in the pair.
					if (a.gameObject == b.gameObject || Math.Abs(d.x) >= (a.size.x + b.size.x) / 2 || Math.Abs(d.y) >= (a.size.y + b.size.y) / 2) continue;
					now.Add((a, b));
					if (touching.Contains((a, b))) continue;
					Send(a.gameObject, "OnTriggerEnter2D", b);
					Send(b.gameObject, "OnTriggerEnter2D", a);
				}
			touching = now;
		}

		static bool Kept(GameObject o) { return o.kept || o.transform.parent != null && Kept(o.transform.parent.gameObject); }
		static bool Alive(MonoBehaviour b) { return !b.destroyed && b.gameObject.activeInHierarchy; }

		static void Kill(Object obj)
		{
			if (obj.destroyed) return;
			GameObject o = obj as GameObject;
			if (o == null)
			{
				Component c = (Component)obj;
				if (c is MonoBehaviour && Alive((MonoBehaviour)c) && ((MonoBehaviour)c).started) Call((MonoBehaviour)c, "OnDisable");
				c.gameObject.components.Remove(c);
				c.destroyed = true;
				return;
			}
			while (o.transform.childCount > 0) Kill(o.transform.GetChild(0).gameObject);
			if (o.activeInHierarchy) Send(o, "OnDisable");
			o.transform.parent = null;
			o.destroyed = true;
			foreach (Component c in o.components) c.destroyed = true;
			objects.Remove(o);
		}

		static List<MonoBehaviour> Scripts()
		{
			List<MonoBehaviour> all = new List<MonoBehaviour>();
			foreach (GameObject o in objects)
				if (o.activeInHierarchy) foreach (Component c in o.components) if (c is MonoBehaviour) all.Add((MonoBehaviour)c);
			return all;
		}

		static void Each(string message)
		{
			foreach (MonoBehaviour b in Scripts())
				if (b.started && b.enabled && Alive(b)) Call(b, message);
		}

		// Sends a message to the started, enabled scripts of an active object, as the engine does.
		internal static void Send(GameObject o, string message, params object[] args)
		{
			if (o == null || !o.activeInHierarchy) return;
			foreach (Component c in o.components.ToArray())
			{
				MonoBehaviour b = c as MonoBehaviour;
				if (b != null && b.started && b.enabled && !b.destroyed) Call(b, message, args);
			}
		}

		// Calls a script's method by name, private ones too.
		static void Call(MonoBehaviour b, string name, params object[] args)
		{
			MethodInfo m;
			string key = b.GetType().FullName + "." + name;
			if (!methods.TryGetValue(key, out m))
				methods[key] = m = b.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null) return;
			try { m.Invoke(b, m.GetParameters().Length == 0 ? null : args); }
			catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
		}
	}
}
