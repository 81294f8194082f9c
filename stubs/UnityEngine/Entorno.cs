// Stand-in for the Unity engine: time, input, screen, levels, saved preferences and the log.
// Not Unity's code: only the members that the game's scripts and the host call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1f;
		public static float deltaTime { get; private set; }
		public static float time { get; private set; }
		public static float timeSinceLevelLoad { get; private set; }

		internal static void Reiniciar() { timeScale = 1f; deltaTime = 0; time = 0; timeSinceLevelLoad = 0; }
		internal static void Avanzar()
		{
			deltaTime = Engine.FrameTime * timeScale;
			time += deltaTime;
			timeSinceLevelLoad += deltaTime;
		}
		internal static void NivelCargado() { timeSinceLevelLoad = 0; }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public TouchPhase phase;
	}

	public enum KeyCode { Escape = 27, A = 97, B = 98, D = 100, S = 115, W = 119 }

	public static class Input
	{
		static readonly List<Touch> siguientes = new List<Touch>();
		static Touch[] actuales = new Touch[0];
		static readonly HashSet<KeyCode> pulsadas = new HashSet<KeyCode>(), bajadas = new HashSet<KeyCode>(), subidas = new HashSet<KeyCode>();
		static readonly HashSet<KeyCode> porPulsar = new HashSet<KeyCode>(), porSoltar = new HashSet<KeyCode>();

		public static Touch[] touches { get { return (Touch[])actuales.Clone(); } }
		public static int touchCount { get { return actuales.Length; } }
		public static Touch GetTouch(int index) { return actuales[index]; }
		public static bool GetKey(KeyCode key) { return pulsadas.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return bajadas.Contains(key); }
		public static bool GetKeyDown(string name) { return Enum.TryParse(name, true, out KeyCode key) && GetKeyDown(key); }
		public static bool GetKeyUp(KeyCode key) { return subidas.Contains(key); }

		// The host: a finger at (x, y) from the bottom left, in this phase, from the next frame on.
		// A finger that began or moved stays down (Stationary) until it ends.
		public static void SetTouch(int fingerId, float x, float y, TouchPhase phase)
		{
			siguientes.RemoveAll(t => t.fingerId == fingerId);
			siguientes.Add(new Touch { fingerId = fingerId, position = new Vector2(x, y), phase = phase });
		}
		// The host: a key goes down (held until released) or up, from the next frame on.
		public static void SetKey(KeyCode key, bool down) { (down ? porPulsar : porSoltar).Add(key); }

		internal static void Reiniciar()
		{
			siguientes.Clear(); actuales = new Touch[0];
			pulsadas.Clear(); bajadas.Clear(); subidas.Clear(); porPulsar.Clear(); porSoltar.Clear();
		}
		internal static void Empezar()
		{
			actuales = siguientes.ToArray();
			siguientes.Clear();
			foreach (Touch t in actuales)
				if (t.phase != TouchPhase.Ended && t.phase != TouchPhase.Canceled)
					siguientes.Add(new Touch { fingerId = t.fingerId, position = t.position, phase = TouchPhase.Stationary });
			bajadas.Clear(); subidas.Clear();
			// A key let go and pressed again before this frame goes up and down in it, and stays down.
			foreach (KeyCode k in porPulsar)
			{
				if (pulsadas.Add(k)) bajadas.Add(k);
				else if (porSoltar.Remove(k)) { subidas.Add(k); bajadas.Add(k); }
			}
			foreach (KeyCode k in porSoltar) if (pulsadas.Remove(k)) subidas.Add(k);
			porPulsar.Clear(); porSoltar.Clear();
		}
	}

	public static class Screen
	{
		public static int width = 800;
		public static int height = 480;
	}

	public static class Application
	{
		static readonly List<string> niveles = new List<string>();
		static string pendiente;
		public static string loadedLevelName { get; private set; } = "";
		public static int loadedLevel { get { return niveles.IndexOf(loadedLevelName); } }

		// The level is loaded at the end of the frame: the scene's objects go, those kept with
		// DontDestroyOnLoad stay, and the host lays out the new level.
		public static void LoadLevel(string name) { pendiente = name; }
		public static void LoadLevel(int index) { pendiente = niveles[index]; }

		internal static void Reiniciar() { pendiente = null; loadedLevelName = ""; }
		// The host: the level the program starts in.
		public static void SetLoadedLevel(string name)
		{
			if (!niveles.Contains(name)) niveles.Add(name);
			loadedLevelName = name;
			Time.NivelCargado();
		}
		internal static string Cargar()
		{
			string nivel = pendiente;
			pendiente = null;
			if (nivel != null) SetLoadedLevel(nivel);
			return nivel;
		}
	}

	// Kept in a plain text file, one "key<TAB>type<TAB>value" a line. The file is the one the
	// environment variable PLAYERPREFS_FILE names, else playerprefs.txt in the working directory.
	public static class PlayerPrefs
	{
		static Dictionary<string, object> valores;
		static string ruta;
		static bool cambiado;

		public static string FilePath
		{
			get { return ruta ?? Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt"; }
			set { ruta = value; valores = null; }
		}

		static Dictionary<string, object> Valores
		{
			get
			{
				if (valores != null) return valores;
				valores = new Dictionary<string, object>();
				if (File.Exists(FilePath))
					foreach (string linea in File.ReadAllLines(FilePath))
					{
						string[] p = linea.Split('\t');
						if (p.Length < 3) continue;
						string v = string.Join("\t", p.Skip(2));
						if (p[1] == "int") valores[p[0]] = int.Parse(v, CultureInfo.InvariantCulture);
						else if (p[1] == "float") valores[p[0]] = float.Parse(v, CultureInfo.InvariantCulture);
						else valores[p[0]] = v.Replace("\\n", "\n");
					}
				return valores;
			}
		}

		static void Poner(string key, object v) { Valores[key] = v; cambiado = true; }
		public static void SetInt(string key, int value) { Poner(key, value); }
		public static void SetFloat(string key, float value) { Poner(key, value); }
		public static void SetString(string key, string value) { Poner(key, value); }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { return Valores.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
		public static float GetFloat(string key) { return GetFloat(key, 0f); }
		public static float GetFloat(string key, float defaultValue) { return Valores.TryGetValue(key, out object v) && v is float f ? f : defaultValue; }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue) { return Valores.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }
		public static bool HasKey(string key) { return Valores.ContainsKey(key); }

		// The whole store, for the host to print.
		public static IEnumerable<KeyValuePair<string, object>> All() { return Valores.OrderBy(p => p.Key, StringComparer.Ordinal); }

		internal static void Guardar()
		{
			if (!cambiado) return;
			cambiado = false;
			File.WriteAllLines(FilePath, Valores.Select(p =>
				p.Key + "\t" + (p.Value is int ? "int" : p.Value is float ? "float" : "string") + "\t" +
				(p.Value is float f ? f.ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(p.Value, CultureInfo.InvariantCulture).Replace("\n", "\\n"))));
		}
	}
}
