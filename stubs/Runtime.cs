// Stand-in for the Unity engine's static services (Camera, Input, Time, Screen, Physics, Debug,
// PlayerPrefs, Application, Cursor) and for the Android bridge: only what the scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	// Orthographic, looking along +z; rotation is not modelled.
	public class Camera : Component
	{
		public float orthographicSize = 3;
		public static Camera main { get { return Engine.camera; } }
		float unit { get { return 2 * orthographicSize / Screen.height; } }

		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3(c.x + (p.x - Screen.width / 2f) * unit, c.y + (p.y - Screen.height / 2f) * unit, c.z + p.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3((p.x - c.x) / unit + Screen.width / 2f, (p.y - c.y) / unit + Screen.height / 2f, p.z - c.z);
		}

		public Ray ScreenPointToRay(Vector3 p) { return new Ray(ScreenToWorldPoint(new Vector3(p.x, p.y, 0)), Vector3.forward); }
	}

	public static class Screen
	{
		public static int width { get { return 1024; } }
		public static int height { get { return 768; } }
	}

	public static class Time
	{
		public static float deltaTime { get { return Engine.frameTime; } }
	}

	public static class Input
	{
		public static Vector3 mousePosition { get { return Engine.pointer; } }
		public static bool GetMouseButtonDown(int button) { return Engine.down; }
		public static bool GetMouseButton(int button) { return Engine.held; }
		public static bool GetMouseButtonUp(int button) { return Engine.up; }
	}

	public struct RaycastHit
	{
		public Transform transform;
	}

	public static class Physics
	{
		// Finds the nearest 3D collider whose box the ray passes through.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			GameObject hit = Engine.Pick(ray.origin, true);
			hitInfo = new RaycastHit { transform = hit == null ? null : hit.transform };
			return hit != null;
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Console.Error.WriteLine(message); }
	}

	// Kept for the run; Engine.Reset clears them.
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key, int defaultValue = 0) { int v; return ints.TryGetValue(key, out v) ? v : defaultValue; }
		public static void SetInt(string key, int value) { ints[key] = value; }
		public static void Save() { }
	}

	public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

	public static class Application
	{
		// The host reads the level asked for; the scene is cleared at the end of the frame.
		public static void LoadLevel(string name) { Engine.levelAsked = name; Engine.loading = true; }
		public static void Quit() { Engine.quitAsked = true; }
		public static void OpenURL(string url) { Engine.openedURL = url; }
		public static NetworkReachability internetReachability { get { return NetworkReachability.NotReachable; } }
	}

	public static class Cursor
	{
		public static bool visible = true;
	}

	// The Android bridge: there is no Java side here, so a call is only noted for the host.
	public class AndroidJavaObject { }

	public class AndroidJavaClass : AndroidJavaObject
	{
		readonly string className;
		public AndroidJavaClass(string className) { this.className = className; }
		public T CallStatic<T>(string methodName, params object[] args) { Engine.androidCall = className + "." + methodName; return default(T); }
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager { }
}
