// The host's part, which the engine does in the real game: it lays out the objects of each level
// (the scenes are not written), reads plain commands and prints what the frames draw.
// The tests drive this same code.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class Anfitrion
{
	static readonly Assembly juego = typeof(ScriptCargarJuego).Assembly;
	static readonly Assembly motor = typeof(GameObject).Assembly;

	readonly TextWriter salida;
	string ultimoDibujo = "";
	int erroresMostrados;
	readonly List<KeyCode> teclasPorSoltar = new List<KeyCode>();

	public Anfitrion(TextWriter salida)
	{
		this.salida = salida;
	}

	// The title level: the persistent SaveLoadGame object, the Player and the controls.
	public void Empezar()
	{
		Engine.Reset();
		Engine.LevelLoaded += ConstruirNivel;
		Application.SetLoadedLevel("MenuIntro");
		ConstruirNivel("MenuIntro");
		Engine.Step();
		Imprimir();
	}

	// What every level holds: the Player with its sword and shield, the touch controls and the HUD.
	// The SaveLoadGame object is made once and lives across levels.
	void ConstruirNivel(string nivel)
	{
		if (!GameObject.FindGameObjectWithTag("SaveLoadGame"))
			Objeto("SaveLoadGame", "SaveLoadGame", "ScriptCargarJuego", "AutomaticSaveGame", "IniciadorBatalla");
		GameObject player = Objeto("Player", "Player", "Rigidbody2D", "Animator", "SpriteRenderer", "ScriptMovimiento",
			"TestMovimiento", "TestPlayerStatus", "Vidas", "DamageChangeColor", "BotonEscape", "NivelPersonaje", "Inventario",
			"TestBag", "Mensaje", "ContadordePreguntas", "MenuJuego", "TestInventario", "QuestLog");
		TestBag bolsa = player.GetComponent<TestBag>();
		bolsa.casillero_icono = new Texture2D[32];
		bolsa.casillero_identificador = new int[32];
		bolsa.casillero_ocupado = new bool[32];
		bolsa.casillero_item_stackeable = new bool[32];
		bolsa.texturas = Enumerable.Range(0, 22).Select(i => new Texture2D { name = "texturas[" + i + "]" }).ToArray();
		Objeto("Espada", "Espada", "EspadaDamage").transform.parent = player.transform;
		Objeto("Escudo", "Untagged", "EscudoDamage").transform.parent = player.transform;
		GameObject particula = Objeto("ParticulaLevelUp", "Untagged");
		particula.transform.parent = player.transform;
		particula.SetActive(false);
		player.GetComponent<Mensaje>().particula_levelup = particula;
		Objeto("GUIs", "GUIs");
		Objeto("Touches", "Touches", "Touches");
		GameObject direccionales = Objeto("Direccionales", "Direccionales");
		foreach (var flecha in new[] { ("Arriba", "TouchesArriba"), ("Derecha", "TouchesDerecha"), ("Abajo", "TouchesDown"), ("Izquierda", "TouchesIzquierda") })
			Objeto(flecha.Item1, flecha.Item1, "GUITexture", flecha.Item2).transform.parent = direccionales.transform;
		Objeto("BotonAccion", "Untagged", "GUITexture", "TouchAccion");
		Objeto("BotonEscudo", "Escudo", "GUITexture", "TouchEscudo");
		// The references a scene sets in the inspector between these objects.
		GameObject[] nivelObjetos = Engine.Objects.ToArray();
		foreach (GameObject g in nivelObjetos)
			foreach (Component c in g.GetComponents<Component>())
				foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
					if (typeof(Component).IsAssignableFrom(f.FieldType) && !(UnityEngine.Object)f.GetValue(c))
					{
						Component otro = nivelObjetos.Select(o => o.GetComponent(f.FieldType)).FirstOrDefault(x => x);
						if (otro) f.SetValue(c, otro);
					}
	}

	// A new object with these components (by name) and art placeholders for what they show.
	public GameObject Objeto(string nombre, string tag, params string[] componentes)
	{
		GameObject g = new GameObject(nombre) { tag = tag };
		foreach (string c in componentes)
			Marcadores(g.AddComponent(Tipo(c)));
		return g;
	}

	static Type Tipo(string nombre)
	{
		Type t = juego.GetType(nombre) ?? motor.GetType("UnityEngine." + nombre);
		if (t == null || !typeof(Component).IsAssignableFrom(t)) throw new ArgumentException("no component called " + nombre);
		return t;
	}

	// Blank art and sound: textures and sprites named after their field, and the object's own
	// AudioSource, Animator or SpriteRenderer for fields of those types.
	static void Marcadores(Component c)
	{
		foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
		{
			if (!typeof(UnityEngine.Object).IsAssignableFrom(f.FieldType) || (UnityEngine.Object)f.GetValue(c)) continue;
			if (f.FieldType == typeof(Texture2D)) f.SetValue(c, new Texture2D { name = f.Name });
			else if (f.FieldType == typeof(Texture)) f.SetValue(c, new Texture { name = f.Name });
			else if (f.FieldType == typeof(Sprite)) f.SetValue(c, new Sprite { name = f.Name });
			else if (f.FieldType == typeof(AudioSource) || f.FieldType == typeof(Animator) || f.FieldType == typeof(SpriteRenderer))
				f.SetValue(c, c.gameObject.GetComponent(f.FieldType) ?? c.gameObject.AddComponent(f.FieldType));
		}
	}

	static GameObject Buscar(string nombre)
	{
		GameObject g = GameObject.Find(nombre);
		if (!g) throw new ArgumentException("no object called " + nombre);
		return g;
	}

	// Runs one command line; returns false on "quit".
	public bool Ejecutar(string linea)
	{
		string[] p = linea.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		if (p.Length == 0 || p[0].StartsWith("#")) return true;
		try
		{
			switch (p[0])
			{
				case "quit": return false;
				case "add":
					Objeto(p[1], p.Length > 3 ? p[3] : "Untagged", p.Length > 2 ? p[2].Split(',') : new string[0]);
					break;
				case "set": Poner(p[1], string.Join(" ", p.Skip(2))); break;
				case "enter": Contacto(p[1], "OnTriggerEnter2D"); break;
				case "leave": Contacto(p[1], "OnTriggerExit2D"); break;
				case "hit": Contacto(p[1], "OnCollisionEnter2D"); break;
				case "touch":
					Input.SetTouch(p.Length > 4 ? int.Parse(p[4]) : 0, Numero(p[1]), Numero(p[2]), (TouchPhase)Enum.Parse(typeof(TouchPhase), p[3], true));
					Frames(1);
					break;
				case "tap":
					Input.SetTouch(0, Numero(p[1]), Numero(p[2]), TouchPhase.Began);
					Frames(1);
					Input.SetTouch(0, Numero(p[1]), Numero(p[2]), TouchPhase.Ended);
					Frames(1);
					break;
				case "key":
					KeyCode tecla = (KeyCode)Enum.Parse(typeof(KeyCode), p[1], true);
					Input.SetKey(tecla, true);
					teclasPorSoltar.Add(tecla);
					Frames(1);
					break;
				case "hold": Input.SetKey((KeyCode)Enum.Parse(typeof(KeyCode), p[1], true), true); break;
				case "release": Input.SetKey((KeyCode)Enum.Parse(typeof(KeyCode), p[1], true), false); break;
				case "click":
					if (p[1].StartsWith("#")) GUI.Press(int.Parse(p[1].Substring(1)));
					else GUI.Press(string.Join(" ", p.Skip(1)));
					Frames(1);
					if (!GUI.Pressed) salida.WriteLine("no button " + string.Join(" ", p.Skip(1)));
					break;
				case "frames": Frames(int.Parse(p[1])); break;
				case "wait": Frames((int)Math.Ceiling(Numero(p[1]) / Engine.FrameTime - 1e-3)); break;
				case "load":
					Application.LoadLevel(p[1]);
					Frames(1);
					break;
				case "show": Mostrar(p[1]); break;
				case "prefs":
					foreach (var kv in PlayerPrefs.All()) salida.WriteLine(kv.Key + " = " + Convert.ToString(kv.Value, CultureInfo.InvariantCulture));
					break;
				default: salida.WriteLine("unknown command " + p[0]); break;
			}
		}
		catch (Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException || ex is FormatException || ex is InvalidCastException)
		{
			salida.WriteLine("error: " + ex.Message);
		}
		return true;
	}

	public void Frames(int n)
	{
		for (int i = 0; i < n; i++)
		{
			Engine.Step();
			foreach (KeyCode k in teclasPorSoltar) Input.SetKey(k, false);
			teclasPorSoltar.Clear();
		}
		Imprimir();
	}

	// Prints the last frame's drawing when it changed, and new script errors.
	void Imprimir()
	{
		for (; erroresMostrados < Engine.Errors.Count; erroresMostrados++) salida.WriteLine("script error: " + Engine.Errors[erroresMostrados]);
		string dibujo = string.Join("\n", GUI.Frame.Select(d => "  " + d));
		if (dibujo == ultimoDibujo) return;
		ultimoDibujo = dibujo;
		salida.WriteLine("[" + GUI.FrameLevel + ", frame " + Engine.FrameCount + "]");
		if (dibujo != "") salida.WriteLine(dibujo);
	}

	void Contacto(string nombre, string mensaje)
	{
		GameObject otro = Buscar(nombre), player = GameObject.FindGameObjectWithTag("Player");
		Engine.SendMessage(otro, mensaje, player);
		Engine.SendMessage(player, mensaje, otro);
		Frames(1);
	}

	// set NAME.Component.field VALUE: a number, true/false, x,y,z, @OBJECT (or @OBJECT.Component), or text.
	void Poner(string ruta, string valor)
	{
		string[] r = ruta.Split('.');
		if (r.Length != 3) throw new ArgumentException("set takes NAME.Component.field");
		Component c = Buscar(r[0]).GetComponent(Tipo(r[1]));
		if (!c) throw new ArgumentException(r[0] + " has no " + r[1]);
		FieldInfo f = c.GetType().GetField(r[2], BindingFlags.Instance | BindingFlags.Public);
		if (f == null) throw new ArgumentException(r[1] + " has no field " + r[2]);
		f.SetValue(c, Valor(f.FieldType, valor));
	}

	static object Valor(Type t, string v)
	{
		if (v.StartsWith("@") && !t.IsArray)
		{
			string[] r = v.Substring(1).Split('.');
			GameObject g = Buscar(r[0]);
			if (t == typeof(GameObject)) return g;
			if (t == typeof(Transform)) return g.transform;
			return g.GetComponent(r.Length > 1 ? Tipo(r[1]) : t);
		}
		if (t.IsArray)
		{
			string[] partes = v.Split(new[] { ' ', ';' }, StringSplitOptions.RemoveEmptyEntries);
			Array a = Array.CreateInstance(t.GetElementType(), partes.Length);
			for (int i = 0; i < partes.Length; i++) a.SetValue(Valor(t.GetElementType(), partes[i]), i);
			return a;
		}
		if (t == typeof(Vector3) || t == typeof(Vector2))
		{
			float[] n = v.Trim('(', ')').Split(',').Select(Numero).ToArray();
			Vector3 vec = new Vector3(n[0], n[1], n.Length > 2 ? n[2] : 0);
			return t == typeof(Vector2) ? (object)(Vector2)vec : vec;
		}
		if (t == typeof(bool)) return bool.Parse(v);
		if (t == typeof(int)) return int.Parse(v, CultureInfo.InvariantCulture);
		if (t == typeof(float)) return Numero(v);
		if (t == typeof(string)) return v;
		if (t.IsEnum) return Enum.Parse(t, v, true);
		throw new ArgumentException("can't set a " + t.Name);
	}

	static float Numero(string v) { return float.Parse(v, CultureInfo.InvariantCulture); }

	// show NAME: the public fields of every component of an object.
	void Mostrar(string nombre)
	{
		GameObject g = Buscar(nombre);
		salida.WriteLine(g.name + " [" + g.tag + "]" + (g.activeInHierarchy ? "" : " (inactive)") + " at " + g.transform.position);
		foreach (Component c in g.GetComponents<Component>())
		{
			if (c is Transform) continue;
			salida.WriteLine("  " + c.GetType().Name);
			foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
				salida.WriteLine("    " + f.Name + " = " + Texto(f.GetValue(c)));
		}
	}

	static string Texto(object v)
	{
		if (v is UnityEngine.Object o) return o ? o.name : "null";
		if (v == null) return "null";
		if (v is string s) return "\"" + s.Replace("\n", "\\n") + "\"";
		if (v is Array a) return "[" + string.Join(", ", a.Cast<object>().Select(Texto)) + "]";
		if (v is float f) return f.ToString("0.###", CultureInfo.InvariantCulture);
		return Convert.ToString(v, CultureInfo.InvariantCulture);
	}
}
