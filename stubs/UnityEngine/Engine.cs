// Stand-in for the Unity engine: the player loop, Invoke timers, coroutines, messages and the
// serializer's defaults. Not Unity's code: the host (example/ and the tests) drives it with Step().
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		// One frame of game time at timeScale 1 (60 frames a second).
		public const float FrameTime = 1f / 60f;

		internal static readonly List<GameObject> objetos = new List<GameObject>();
		static readonly List<(Object obj, float cuando)> porDestruir = new List<(Object, float)>();
		static readonly HashSet<string> errores = new HashSet<string>();

		// Every error a script threw, once each (the engine logs them and goes on).
		public static readonly List<string> Errors = new List<string>();
		public static int FrameCount { get; private set; }
		// Called by the host after a level is loaded, to lay out the level's objects.
		public static event Action<string> LevelLoaded;

		internal class Invocacion { public string metodo; public float cuando; public float cada; }
		internal class Corrutina { public Stack<IEnumerator> pila = new Stack<IEnumerator>(); public float hasta; public Coroutine esperando; public bool terminada; }

		public static IEnumerable<GameObject> Objects { get { return objetos.Where(g => !g.destruido && !g.prefab); } }

		// The host: a prefab, an asset outside the scene that Instantiate copies into it: never
		// updated nor found by tag, kept across level loads.
		public static void Prefab(GameObject g) { g.prefab = true; g.persistente = true; }

		// A new, empty scene: no objects, time and input reset.
		public static void Reset()
		{
			foreach (GameObject g in objetos) g.destruido = true;
			objetos.Clear();
			porDestruir.Clear();
			errores.Clear();
			Errors.Clear();
			FrameCount = 0;
			Time.Reiniciar();
			Input.Reiniciar();
			GUI.Reiniciar();
			Application.Reiniciar();
			LevelLoaded = null;
		}

		// One frame: Start, Update, Invoke timers, coroutines, Rigidbody2D motion, OnGUI, destroys, level load.
		public static void Step()
		{
			Time.Avanzar();
			Input.Empezar();
			MonoBehaviour[] activos = Activos();
			IniciarPendientes(activos);
			foreach (MonoBehaviour mb in activos)
				if (mb.enabled && Vivo(mb)) Llamar(mb, "Update");
			foreach (MonoBehaviour mb in activos) if (Vivo(mb)) Invocar(mb);
			foreach (MonoBehaviour mb in activos) if (Vivo(mb)) SeguirCorrutinas(mb);
			foreach (GameObject g in objetos.ToArray())
			{
				Rigidbody2D rb = g.activeInHierarchy ? g.GetComponent<Rigidbody2D>() : null;
				if (rb) g.transform.position += (Vector3)(rb.velocity * Time.deltaTime);
			}
			// The engine calls OnGUI once for the input event and again to repaint: a pass where a
			// button was pressed is followed by one that draws what the press changed.
			for (int pasada = 0; pasada < 2 && (pasada == 0 || GUI.pulsadoEnFrame); pasada++)
			{
				GUI.Empezar(pasada == 0);
				foreach (MonoBehaviour mb in Activos())
					if (mb.enabled && mb.iniciado) Llamar(mb, "OnGUI");
				GUI.Terminar();
			}
			Destruir();
			FrameCount++;
			PlayerPrefs.Guardar();
			string nivel = Application.Cargar();
			if (nivel != null)
			{
				foreach (GameObject g in objetos.ToArray()) if (!g.persistente) DestruirYa(g);
				objetos.RemoveAll(g => g.destruido);
				LevelLoaded?.Invoke(nivel);
			}
		}

		// Start runs once, before a script's first Update or physics message.
		static void IniciarPendientes(MonoBehaviour[] activos)
		{
			foreach (MonoBehaviour mb in activos)
				if (!mb.iniciado && mb.enabled && Vivo(mb)) { mb.iniciado = true; Llamar(mb, "Start"); }
		}

		// Delivers a physics message (OnTriggerEnter2D, OnCollisionEnter2D...) to every script of target.
		public static void SendMessage(GameObject target, string message, GameObject other)
		{
			IniciarPendientes(Activos());
			object arg;
			if (message.StartsWith("OnCollision")) arg = new Collision2D(other);
			else arg = other.GetComponent<Collider2D>() ?? other.AddComponent<Collider2D>();
			foreach (Component c in target.componentes.ToArray())
				if (c is MonoBehaviour mb && Vivo(mb)) Llamar(mb, message, arg);
		}

		static MonoBehaviour[] Activos()
		{
			return objetos.ToArray().Where(g => g.activeInHierarchy)
				.SelectMany(g => g.componentes.ToArray()).OfType<MonoBehaviour>().ToArray();
		}

		static bool Vivo(MonoBehaviour mb) { return mb && mb.go && mb.go.activeInHierarchy; }

		internal static void Despertar(Component c)
		{
			if (c is MonoBehaviour mb && !mb.despierto)
			{
				mb.despierto = true;
				Llamar(mb, "Awake");
			}
		}

		static MethodInfo Metodo(Type t, string nombre, int args)
		{
			for (; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == nombre && x.GetParameters().Length == args);
				if (m != null) return m;
			}
			return null;
		}

		static void Llamar(MonoBehaviour mb, string nombre, params object[] args)
		{
			MethodInfo m = Metodo(mb.GetType(), nombre, args.Length);
			if (m == null && args.Length == 1) { m = Metodo(mb.GetType(), nombre, 0); args = new object[0]; }
			if (m == null) return;
			try
			{
				object r = m.Invoke(mb, args);
				if (r is IEnumerator e) Iniciar(mb, e);
			}
			catch (TargetInvocationException ex) { if (!(ex.InnerException is ExitGUIException)) Registrar(mb, nombre, ex.InnerException); }
		}

		static void Registrar(MonoBehaviour mb, string nombre, Exception ex)
		{
			string linea = ex.GetType().Name + " in " + mb.GetType().Name + "." + nombre + ": " + ex.Message;
			if (errores.Add(linea)) Errors.Add(linea);
		}

		static void Invocar(MonoBehaviour mb)
		{
			foreach (Invocacion i in mb.invocaciones.ToArray())
			{
				if (Time.time + 1e-5f < i.cuando) continue;
				if (i.cada < 0) mb.invocaciones.Remove(i);
				else i.cuando = Time.time + i.cada;
				Llamar(mb, i.metodo);
				if (!Vivo(mb)) return;
			}
		}

		internal static Coroutine Iniciar(MonoBehaviour mb, IEnumerator rutina)
		{
			Corrutina c = new Corrutina();
			c.pila.Push(rutina);
			Coroutine handle = new Coroutine { corrutina = c };
			Avanzar(mb, c, "StartCoroutine");
			if (!c.terminada) mb.corrutinas.Add(c);
			return handle;
		}

		static void SeguirCorrutinas(MonoBehaviour mb)
		{
			foreach (Corrutina c in mb.corrutinas.ToArray())
			{
				if (c.esperando != null && !c.esperando.corrutina.terminada) continue;
				if (Time.time + 1e-5f < c.hasta) continue;
				Avanzar(mb, c, "coroutine");
				if (c.terminada) mb.corrutinas.Remove(c);
			}
		}

		// Runs the coroutine up to its next yield.
		static void Avanzar(MonoBehaviour mb, Corrutina c, string donde)
		{
			c.esperando = null;
			while (c.pila.Count > 0)
			{
				IEnumerator e = c.pila.Peek();
				bool sigue;
				try { sigue = e.MoveNext(); }
				catch (Exception ex) { Registrar(mb, donde, ex); c.pila.Clear(); break; }
				if (!sigue) { c.pila.Pop(); continue; }
				object y = e.Current;
				if (y is WaitForSeconds w) { c.hasta = Time.time + w.segundos; return; }
				if (y is Coroutine co) { c.esperando = co; return; }
				if (y is IEnumerator anidada) { c.pila.Push(anidada); continue; }
				c.hasta = 0;
				return;
			}
			c.terminada = true;
		}

		internal static void DestruirDespues(Object obj, float t)
		{
			porDestruir.Add((obj, Time.time + t));
		}

		static void Destruir()
		{
			foreach (var d in porDestruir.ToArray())
			{
				if (Time.time + 1e-5f < d.cuando) continue;
				porDestruir.Remove(d);
				DestruirYa(d.obj);
			}
			objetos.RemoveAll(g => g.destruido);
		}

		static void DestruirYa(Object obj)
		{
			if (obj is GameObject g)
			{
				foreach (Component c in g.componentes) c.destruido = true;
				g.destruido = true;
				foreach (GameObject hijo in objetos.ToArray()) if (ReferenceEquals(hijo.padre, g) && !hijo.destruido) DestruirYa(hijo);
			}
			else if (obj is Component c)
			{
				c.destruido = true;
				c.go?.componentes.Remove(c);
			}
		}

		// The serializer's defaults for public fields of plain serializable types left null.
		internal static void ValoresPorDefecto(Component c)
		{
			foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				if (f.GetValue(c) != null) continue;
				Type t = f.FieldType;
				if (t == typeof(string)) f.SetValue(c, "");
				else if (t == typeof(GUIStyle)) f.SetValue(c, new GUIStyle { name = f.Name });
				else if (t == typeof(GUISkin)) f.SetValue(c, new GUISkin(f.Name));
				else if (t.IsArray) f.SetValue(c, Array.CreateInstance(t.GetElementType(), 0));
			}
		}
	}

	public sealed class Coroutine
	{
		internal Engine.Corrutina corrutina;
	}

	public class WaitForSeconds
	{
		internal readonly float segundos;
		public WaitForSeconds(float seconds) { segundos = seconds; }
	}
}
