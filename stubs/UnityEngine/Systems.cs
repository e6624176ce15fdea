// A plain stand-in for the engine, not the engine: time, application, saved preferences, input, screen and GUI, only what the scripts use.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float time, deltaTime, timeScale = 1;
	}

	public static class Application
	{
		public static int targetFrameRate = -1;
		public static int loadedLevel;
		internal static bool quitting;

		/// <summary>
		/// Both fixed false in this stub; Unity reports whether the check can run and its result.
		/// </summary>
		public static bool genuineCheckAvailable { get { return false; } }
		public static bool genuine { get { return false; } }

		/// <summary>
		/// LoadLevel and ExternalEval only record their argument on Host here; Unity loads the
		/// scene or runs the script in the page.
		/// </summary>
		public static void LoadLevel(string name) { Host.levelRequested = name; }
		public static void LoadLevel(int index) { Host.levelRequested = index; }
		public static void Quit() { quitting = true; }
		public static void ExternalEval(string script) { Host.evaluated = script; }
	}

	public static class PlayerPrefs
	{
		internal static string file;
		static Dictionary<string, object> loaded;

		static Dictionary<string, object> values
		{
			get
			{
				if (loaded != null) return loaded;
				loaded = new Dictionary<string, object>();
				if (File.Exists(file))
					foreach (string line in File.ReadAllLines(file))
					{
						string[] part = line.Split('\t', 3);
						if (part[0] == "i") loaded[part[1]] = int.Parse(part[2], CultureInfo.InvariantCulture);
						else if (part[0] == "f") loaded[part[1]] = float.Parse(part[2], CultureInfo.InvariantCulture);
						else loaded[part[1]] = part[2];
					}
				return loaded;
			}
		}

		internal static void Forget() { loaded = null; }

		public static bool HasKey(string key) { return values.ContainsKey(key); }
		public static void DeleteKey(string key) { values.Remove(key); }
		public static int GetInt(string key) { object v; return values.TryGetValue(key, out v) && v is int ? (int)v : 0; }
		public static float GetFloat(string key) { object v; return values.TryGetValue(key, out v) && v is float ? (float)v : 0; }
		public static string GetString(string key) { object v; return values.TryGetValue(key, out v) ? v as string ?? "" : ""; }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static void SetFloat(string key, float value) { values[key] = value; }
		public static void SetString(string key, string value) { values[key] = value; }

		public static void Save()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			File.WriteAllLines(file, values.Select(p => (p.Value is int ? "i" : p.Value is float ? "f" : "s") + "\t" + p.Key + "\t" + Convert.ToString(p.Value, CultureInfo.InvariantCulture)));
		}
	}

	public static class Input
	{
		public static Vector3 mousePosition { get; internal set; }
		internal static bool held, wasHeld;

		/// <summary>
		/// Only button 0 exists in this stub; Unity also reports the right and middle buttons.
		/// </summary>
		public static bool GetMouseButton(int button) { return button == 0 && held; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && wasHeld && !held; }
	}

	public static class Screen
	{
		public static int width = 1920, height = 1080;
	}

	public static class GUI
	{
		public static Matrix4x4 matrix;
		public static GUISkin skin;
		internal static List<string> drawn = new List<string>();

		public static void Box(Rect position, string text) { Label(position, text); }
		public static void Label(Rect position, string text) { Label(position, text, null); }
		public static void Label(Rect position, string text, string style) { if (text != "") drawn.Add(text); }
		public static bool Button(Rect position, string text) { return Button(position, text, null); }

		public static bool Button(Rect position, string text, string style)
		{
			drawn.Add("[" + text + "]");
			return Input.GetMouseButtonUp(0) && position.Contains(matrix.Unmap(new Vector3(Input.mousePosition.x, Screen.height - Input.mousePosition.y, 0)));
		}
	}
}
