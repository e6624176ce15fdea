// The host side of the plain engine stand-in, not an engine name: it holds the objects, sends the messages, feeds input and runs frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		public const float fixedStep = 0.02f;
		public static readonly List<GameObject> objects = new List<GameObject>();
		public static object levelRequested;
		public static string evaluated;
		public static bool quit;
		internal static readonly List<MonoBehaviour> waking = new List<MonoBehaviour>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly List<Tuple<float, Object>> doomed = new List<Tuple<float, Object>>();
		static readonly Dictionary<Tuple<Type, string>, MethodInfo> methods = new Dictionary<Tuple<Type, string>, MethodInfo>();
		static float physicsTime;
		static int frame;

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator steps;
			public float at;
			public int frame;
		}

		static Host() { Reset(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "EngineStandIn")); }

		public static List<string> drawn { get { return GUI.drawn; } }

		public static void Reset(string prefsFolder)
		{
			objects.Clear();
			waking.Clear();
			routines.Clear();
			doomed.Clear();
			Physics.contacts.Clear();
			physicsTime = 0;
			frame = 0;
			levelRequested = null;
			evaluated = null;
			quit = Application.quitting = false;
			Application.loadedLevel = 0;
			Application.targetFrameRate = -1;
			Time.time = Time.deltaTime = 0;
			Time.timeScale = 1;
			Mouse(0, 0, false);
			Input.wasHeld = false;
			Screen.width = 1920;
			Screen.height = 1080;
			AudioListener.volume = 1;
			AudioListener.pause = false;
			GUI.skin = null;
			GUI.drawn.Clear();
			PlayerPrefs.file = Path.Combine(prefsFolder, "PlayerPrefs.txt");
			PlayerPrefs.Forget();
		}

		public static void Mouse(float x, float y, bool held)
		{
			Input.mousePosition = new Vector3(x, y, 0);
			Input.held = held;
		}

		public static void Click(float x, float y)
		{
			Mouse(x, y, true);
			Frame();
			Mouse(x, y, false);
			Frame();
		}

		public static void Run(float seconds)
		{
			for (int i = 0; i < Math.Round(seconds / fixedStep); i++) Frame();
		}

		public static void Frame(float seconds = fixedStep)
		{
			if (quit) return;
			frame++;
			// Awake for behaviours added since the last frame waits until here in this stub; Unity
			// runs Awake inside AddComponent or Instantiate.
			List<MonoBehaviour> batch = waking.ToList();
			waking.Clear();
			foreach (string message in new[] { "Awake", "Main", "Start" })
				foreach (MonoBehaviour b in batch)
					if (b) Send(b, message, null);
			foreach (MonoBehaviour b in batch) b.started = true;
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;
			for (physicsTime += Time.deltaTime; physicsTime > fixedStep - 0.0001f; physicsTime -= fixedStep)
			{
				SendAll("FixedUpdate");
				Physics.Step(fixedStep);
			}
			SendAll("Update");
			foreach (Routine r in routines.ToList())
			{
				if (r.owner && (r.frame == frame || Time.time < r.at - 0.0001f)) continue;
				routines.Remove(r);
				if (r.owner) Resume(r);
			}
			foreach (Tuple<float, Object> d in doomed.ToList())
				if (Time.time >= d.Item1 - 0.0001f)
				{
					doomed.Remove(d);
					Kill(d.Item2);
				}
			SendAll("LateUpdate");
			GUI.drawn.Clear();
			GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, Vector3.one);
			SendAll("OnGUI");
			Input.wasHeld = Input.held;
			if (!Application.quitting) return;
			foreach (MonoBehaviour b in All<MonoBehaviour>()) Send(b, "OnApplicationQuit", null);
			PlayerPrefs.Save();
			quit = true;
		}

		internal static List<T> All<T>() { return objects.SelectMany(o => o.components).OfType<T>().ToList(); }

		static void SendAll(string message)
		{
			foreach (MonoBehaviour b in All<MonoBehaviour>())
				if (b && b.enabled && b.started) Send(b, message, null);
		}

		internal static void Send(GameObject o, string message, object argument)
		{
			foreach (MonoBehaviour b in o.components.OfType<MonoBehaviour>().ToList()) Send(b, message, argument);
		}

		static void Send(MonoBehaviour b, string message, object argument)
		{
			Tuple<Type, string> key = Tuple.Create(b.GetType(), message);
			MethodInfo m;
			if (!methods.TryGetValue(key, out m))
				methods[key] = m = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null) return;
			IEnumerator steps = m.Invoke(b, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 0 ? null : new[] { argument }, null) as IEnumerator;
			if (steps != null) Resume(new Routine { owner = b, steps = steps });
		}

		static void Resume(Routine r)
		{
			if (!r.steps.MoveNext()) return;
			// Only WaitForSeconds gets a timed wait; any other yielded value resumes on the next
			// frame, while Unity gives some yield types, such as a nested coroutine, a wait of
			// their own.
			WaitForSeconds wait = r.steps.Current as WaitForSeconds;
			r.at = Time.time + (wait == null ? 0 : wait.seconds);
			r.frame = frame;
			routines.Add(r);
		}

		internal static void Destroy(Object target, float delay) { doomed.Add(Tuple.Create(Time.time + delay, target)); }

		static void Kill(Object target)
		{
			target.destroyed = true;
			GameObject o = target as GameObject;
			if (o == null)
				((Component)target).gameObject.components.Remove((Component)target);
			else
			{
				objects.Remove(o);
				foreach (Component c in o.components) c.destroyed = true;
			}
		}
	}
}
