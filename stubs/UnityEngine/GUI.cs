// Stand-in for the Unity engine: the immediate-mode GUI. Nothing is rendered: every label, box,
// button and texture drawn in a frame is recorded for the host to print, and a button returns
// true in the frame where the host asked to press it (by its text, a line break written " / ",
// by its style or by its place). Not Unity's code: only what the scripts and the host call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum TextAnchor { UpperLeft, UpperCenter, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter }

	public class RectOffset { public int left, top, bottom; }

	public class GUIStyleState
	{
		public Texture2D background;
	}

	public class GUIStyle
	{
		public string name = "";
		public int fontSize;
		public TextAnchor alignment;
		public bool wordWrap;
		public GUIStyleState normal = new GUIStyleState();
		public RectOffset padding = new RectOffset(), margin = new RectOffset();
		public override string ToString() { return name; }
	}

	public class GUISkin : Object
	{
		public GUIStyle box, button, label;
		internal GUISkin(string nombre)
		{
			name = nombre;
			string prefijo = nombre == "" ? "" : nombre + ".";
			box = new GUIStyle { name = prefijo + "box" };
			button = new GUIStyle { name = prefijo + "button" };
			label = new GUIStyle { name = prefijo + "label" };
		}
	}

	public sealed class GUILayoutOption { }

	// One thing drawn in a frame: its kind (Label, Box, Button, Texture), text and style.
	public sealed class Drawn
	{
		public string Kind, Text, Style;
		public override string ToString()
		{
			string t = Text != "" ? Text : "<" + Style + ">";
			return Kind + ": " + t.Replace("\n", " / ");
		}
	}

	public static class GUI
	{
		static readonly GUISkin pielPorDefecto = new GUISkin("");
		static GUISkin piel = pielPorDefecto;
		// Set to null, the skin goes back to the default one.
		public static GUISkin skin { get { return piel; } set { piel = value ?? pielPorDefecto; } }
		public static int depth;

		static readonly List<Drawn> dibujados = new List<Drawn>();
		static List<Drawn> anteriores = new List<Drawn>();
		static string porPulsar;
		static int porPulsarIndice = -1, botones;

		// What the last frame drew, in order.
		public static IReadOnlyList<Drawn> Frame { get { return anteriores; } }
		// The host: press the button with this text (or style name) in the next frame...
		public static void Press(string textOrStyle) { porPulsar = textOrStyle; porPulsarIndice = -1; Pressed = false; }
		// ...or the N-th button drawn (from 1).
		public static void Press(int n) { porPulsar = null; porPulsarIndice = n; Pressed = false; }
		// The level the last frame was drawn in.
		public static string FrameLevel { get; private set; }
		// Whether the last asked press reached a button.
		public static bool Pressed { get; private set; }

		internal static void Reiniciar() { skin = pielPorDefecto; dibujados.Clear(); anteriores = new List<Drawn>(); porPulsar = null; porPulsarIndice = -1; Pressed = false; }
		internal static bool pulsadoEnFrame;
		internal static void Empezar(bool nuevoFrame)
		{
			dibujados.Clear(); botones = 0;
			if (nuevoFrame) pulsadoEnFrame = false;
		}
		internal static void Terminar()
		{
			anteriores = dibujados.ToList();
			FrameLevel = Application.loadedLevelName;
			porPulsar = null; porPulsarIndice = -1;
		}

		internal static void Dibujar(string tipo, string texto, Texture imagen, GUIStyle estilo)
		{
			dibujados.Add(new Drawn { Kind = tipo, Text = texto ?? (imagen ? imagen.name : ""), Style = estilo != null ? estilo.name : tipo.ToLowerInvariant() });
		}
		internal static bool Boton(string texto, Texture imagen, GUIStyle estilo)
		{
			Dibujar("Button", texto, imagen, estilo ?? skin.button);
			Drawn d = dibujados[dibujados.Count - 1];
			botones++;
			bool pulsado = (porPulsarIndice == botones) || (porPulsar != null && (d.Text == porPulsar || d.Text.Replace("\n", " / ") == porPulsar || (d.Text == "" && d.Style == porPulsar)));
			if (pulsado) { porPulsar = null; porPulsarIndice = -1; Pressed = true; pulsadoEnFrame = true; }
			return pulsado;
		}

		public static bool Button(Rect position, string text) { return Boton(text, null, null); }
		public static bool Button(Rect position, string text, GUIStyle style) { return Boton(text, null, style); }
		public static bool Button(Rect position, Texture image) { return Boton(null, image, null); }
		public static void Label(Rect position, string text, GUIStyle style) { Dibujar("Label", text, null, style); }
		public static void DrawTexture(Rect position, Texture image) { Dibujar("Texture", null, image, null); }
		public static void BeginGroup(Rect position) { }
		public static void EndGroup() { }
	}

	// ExitGUI leaves the rest of OnGUI for this event; the engine catches it without an error.
	public class ExitGUIException : Exception { }

	public static class GUIUtility
	{
		public static void ExitGUI() { throw new ExitGUIException(); }
	}

	public static class GUILayout
	{
		public static GUILayoutOption Width(float width) { return new GUILayoutOption(); }
		public static GUILayoutOption Height(float height) { return new GUILayoutOption(); }
		public static void BeginArea(Rect screenRect) { }
		public static void BeginArea(Rect screenRect, Texture image) { }
		public static void EndArea() { }
		public static void BeginHorizontal(params GUILayoutOption[] options) { }
		public static void EndHorizontal() { }
		public static void BeginVertical(params GUILayoutOption[] options) { }
		public static void EndVertical() { }
		public static void FlexibleSpace() { }
		public static void Label(string text, params GUILayoutOption[] options) { GUI.Dibujar("Label", text, null, GUI.skin.label); }
		public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) { GUI.Dibujar("Label", text, null, style); }
		public static void Label(Texture image, params GUILayoutOption[] options) { GUI.Dibujar("Label", null, image, GUI.skin.label); }
		public static void Box(string text, params GUILayoutOption[] options) { GUI.Dibujar("Box", text, null, GUI.skin.box); }
		public static void Box(string text, GUIStyle style, params GUILayoutOption[] options) { GUI.Dibujar("Box", text, null, style); }
		public static bool Button(string text, params GUILayoutOption[] options) { return GUI.Boton(text, null, null); }
		public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options) { return GUI.Boton(text, null, style); }
		public static bool Button(Texture image, params GUILayoutOption[] options) { return GUI.Boton(null, image, null); }
		public static bool Button(Texture image, GUIStyle style, params GUILayoutOption[] options) { return GUI.Boton(null, image, style); }
	}
}
