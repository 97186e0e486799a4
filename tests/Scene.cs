using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine and the scripts keep static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts the game afresh and builds its scene as a scene file would: named objects with
// their art, sound and animation components, and scripts whose fields are set.
public abstract class Scene
{
	protected readonly StringWriter log = new StringWriter();

	// The scripts' statics as they are at launch, read before any test runs.
	static readonly Dictionary<FieldInfo, object> launch = new Dictionary<FieldInfo, object>();

	static Scene()
	{
		foreach (Type t in typeof(bg).Assembly.GetTypes())
			if (typeof(MonoBehaviour).IsAssignableFrom(t))
				foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
					if (!f.IsLiteral && !f.IsInitOnly) launch[f] = f.GetValue(null);
	}

	protected Scene()
	{
		Engine.Reset();
		Soomla.Billing.paid = false;
		Console.SetError(log);
		foreach (KeyValuePair<FieldInfo, object> f in launch) f.Key.SetValue(null, f.Value);
	}

	protected static GameObject Obj(string name, float x = 0, float y = 0)
	{
		GameObject o = new GameObject(name);
		o.transform.position = new Vector3(x, y, 0);
		o.AddComponent<SpriteRenderer>();
		o.AddComponent<AudioSource>();
		o.AddComponent<Animation>();
		o.AddComponent<Animator>();
		o.AddComponent<ParticleSystem>();
		return o;
	}

	// A script on a clickable object of its own; each object, component and sprite field gets one
	// of its own, which the test may replace before the first frame.
	protected static T Add<T>(string name, float x = 0, float y = 0) where T : MonoBehaviour, new()
	{
		GameObject o = Obj(name, x, y);
		o.AddComponent<BoxCollider>();
		T script = o.AddComponent<T>();
		foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (f.FieldType == typeof(GameObject)) f.SetValue(script, Obj(f.Name));
			else if (f.FieldType == typeof(Sprite)) f.SetValue(script, new Sprite());
			else if (f.FieldType.IsSubclassOf(typeof(Component))) f.SetValue(script, Obj(f.Name).GetComponent(f.FieldType.Name));
		}
		return script;
	}

	protected static T Touchable<T>(string name, float x, float y, string tag = "Untagged") where T : MonoBehaviour, new()
	{
		T script = Add<T>(name, x, y);
		script.gameObject.AddComponent<Collider2D>();
		script.gameObject.tag = tag;
		return script;
	}

	// Presses on the object, moves the pointer to each point, a quarter unit a frame,, and releases.
	protected static void Drag(GameObject o, params float[] xy)
	{
		Vector3 p = o.transform.position;
		Engine.PointAt(p.x, p.y);
		Engine.Press();
		for (int i = 0; i < xy.Length; i += 2)
		{
			int n = 1 + (int)(Math.Sqrt((xy[i] - p.x) * (xy[i] - p.x) + (xy[i + 1] - p.y) * (xy[i + 1] - p.y)) / 0.25);
			for (int k = 1; k <= n; k++) Engine.Move(p.x + (xy[i] - p.x) * k / n, p.y + (xy[i + 1] - p.y) * k / n);
			p = new Vector3(xy[i], xy[i + 1], 0);
		}
		Engine.Move(p.x, p.y);
		Engine.Release();
	}

	// Clicks a script's object and gives the level that the click asked for.
	protected static string Load(MonoBehaviour button)
	{
		Engine.Frame();
		Engine.levelAsked = null;
		Engine.Click(button.gameObject);
		return Engine.levelAsked;
	}

	protected static bool Playing(GameObject o) { return o.GetComponent<AudioSource>().isPlaying; }
	protected static bool Animating(GameObject o) { return o.GetComponent<Animation>().isPlaying; }
}
