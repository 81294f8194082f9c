// Stand-in for the Unity engine: objects, game objects and components, in the plainest working form.
// Not Unity's code: only the members that the game's scripts and the host call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string nombre;
		internal bool destruido;

		public string name
		{
			// A component's name here is its own, or its type name when unset; in Unity a
			// component's name is its game object's name.
			get { return nombre ?? GetType().Name; }
			set { nombre = value; }
		}

		// The engine's "fake null": a destroyed object compares equal to null and is false.
		public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destruido; }
		public static bool operator ==(Object a, Object b)
		{
			bool nulaA = !a, nulaB = !b;
			if (nulaA || nulaB) return nulaA && nulaB;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return o is Object obj ? this == obj : (o == null && !this); }
		public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }
		public override string ToString() { return name + " (" + GetType().Name + ")"; }

		public static void Destroy(Object obj) { Destroy(obj, 0f); }
		public static void Destroy(Object obj, float t) { if (obj) Engine.DestruirDespues(obj, t); }
		public static void DestroyObject(Object obj) { Destroy(obj, 0f); }
		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go) go.persistente = true;
		}

		// The components of this type on the active objects.
		public static Object[] FindObjectsOfType(Type type)
		{
			// Only components are searched, so typeof(GameObject) gives an empty array; Unity
			// returns the active game objects.
			return Engine.objetos.Where(g => g.activeInHierarchy).SelectMany(g => g.componentes).Where(c => !c.destruido && type.IsInstanceOfType(c)).ToArray();
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Instantiate(original, (Vector3?)position, rotation); }
		static Object Instantiate(Object original, Vector3? posicion, Quaternion? rotacion)
		{
			if (!original) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject fuente = original as GameObject ?? ((Component)original).gameObject;
			GameObject copia = fuente.Copiar();
			if (posicion.HasValue) copia.transform.position = posicion.Value;
			if (rotacion.HasValue) copia.transform.rotation = rotacion.Value;
			if (original is GameObject) return copia;
			return copia.GetComponent(original.GetType());
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> componentes = new List<Component>();
		internal bool activo = true;
		internal bool persistente;
		internal bool prefab;
		internal GameObject padre;
		public string tag = "Untagged";

		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			Engine.objetos.Add(this);
		}

		public Transform transform { get { return GetComponent<Transform>(); } }
		public Rigidbody2D rigidbody2D { get { return GetComponent<Rigidbody2D>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
		public bool activeSelf { get { return activo; } }
		public bool activeInHierarchy { get { return activo && !destruido && !prefab && (padre == null || padre.activeInHierarchy); } }

		public void SetActive(bool value)
		{
			if (activo == value) return;
			activo = value;
			if (activeInHierarchy) foreach (Component c in componentes.ToArray()) Engine.Despertar(c);
			else foreach (Component c in componentes) if (c is MonoBehaviour mb) mb.corrutinas.Clear();
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type tipo)
		{
			Component c = (Component)Activator.CreateInstance(tipo);
			c.go = this;
			componentes.Add(c);
			Engine.ValoresPorDefecto(c);
			if (activeInHierarchy) Engine.Despertar(c);
			return c;
		}

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }
		public Component GetComponent(Type type)
		{
			return componentes.FirstOrDefault(c => !c.destruido && type.IsInstanceOfType(c));
		}
		public Component GetComponent(string type)
		{
			return componentes.FirstOrDefault(c => !c.destruido && c.GetType().Name == type);
		}

		public T[] GetComponents<T>() where T : Component
		{
			return componentes.Where(c => !c.destruido).OfType<T>().ToArray();
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			// A tag no object carries gives null here; Unity throws when the tag is not defined.
			return Engine.objetos.FirstOrDefault(g => g.activeInHierarchy && g.tag == tag);
		}
		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Engine.objetos.Where(g => g.activeInHierarchy && g.tag == tag).ToArray();
		}
		// The first object of that name that is not destroyed, active or not.
		public static GameObject Find(string name)
		{
			// Unity's Find returns only active objects; this one returns inactive ones too.
			return Engine.objetos.FirstOrDefault(g => !g.destruido && g.name == name);
		}

		// Copy with its components and their public fields; references to the original's own
		// object or components point at the copy's.
		internal GameObject Copiar()
		{
			// Copies only this object, not its children, and only public non-readonly fields;
			// Unity copies the whole hierarchy and fields marked SerializeField as well.
			GameObject copia = new GameObject(name + "(Clone)") { tag = tag, activo = activo };
			Dictionary<Object, Object> mapa = new Dictionary<Object, Object> { { this, copia } };
			List<Component> nuevas = new List<Component>();
			foreach (Component c in componentes)
			{
				Component n = c is Transform ? copia.transform : (Component)Activator.CreateInstance(c.GetType());
				n.go = copia;
				if (!(c is Transform)) { copia.componentes.Add(n); }
				mapa[c] = n;
				nuevas.Add(n);
			}
			for (int i = 0; i < componentes.Count; i++)
			{
				foreach (FieldInfo f in componentes[i].GetType().GetFields(BindingFlags.Instance | BindingFlags.Public).Where(f => !f.IsInitOnly))
				{
					object v = f.GetValue(componentes[i]);
					if (v is Object o && mapa.TryGetValue(o, out Object otro)) v = otro;
					else if (v is ICloneable clon && !(v is string)) v = clon.Clone();
					f.SetValue(nuevas[i], v);
				}
			}
			if (copia.activo) foreach (Component c in copia.componentes.ToArray()) Engine.Despertar(c);
			return copia;
		}
	}

	public class Component : Object
	{
		internal GameObject go;
		public GameObject gameObject { get { return go; } }
		public Transform transform { get { return go.transform; } }
		public string tag { get { return go.tag; } set { go.tag = value; } }
		public Rigidbody2D rigidbody2D { get { return go.rigidbody2D; } }
		public GUITexture guiTexture { get { return go.guiTexture; } }

		public T GetComponent<T>() where T : Component { return go.GetComponent<T>(); }
		public Component GetComponent(Type type) { return go.GetComponent(type); }
		public Component GetComponent(string type) { return go.GetComponent(type); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool despierto, iniciado;
		internal readonly List<Engine.Invocacion> invocaciones = new List<Engine.Invocacion>();
		internal readonly List<Engine.Corrutina> corrutinas = new List<Engine.Corrutina>();

		public void Invoke(string methodName, float time) { InvokeRepeating(methodName, time, -1f); }
		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			invocaciones.Add(new Engine.Invocacion { metodo = methodName, cuando = Time.time + time, cada = repeatRate });
		}

		public Coroutine StartCoroutine(System.Collections.IEnumerator routine) { return Engine.Iniciar(this, routine); }
		public Coroutine StartCoroutine_Auto(System.Collections.IEnumerator routine) { return StartCoroutine(routine); }
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		// A child is active only while its parent is, and goes with it.
		public Transform parent
		{
			get { return go.padre ? go.padre.transform : null; }
			// Only activity follows the parent: a child's position neither moves with its parent
			// nor changes when the parent is set, unlike Unity.
			set { go.padre = value ? value.gameObject : null; }
		}

		public void Translate(Vector3 translation) { position += translation; }
	}
}
