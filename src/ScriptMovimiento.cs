using System;
using UnityEngine;

// El control del jugador, en el objeto "Player". Los botones táctiles lo mueven y lo hacen atacar o
// defenderse; él mismo sabe, por los triggers en los que está, si puede hablar (una persona o un
// letrero), abrir una tienda, un cofre o una quest, o si puede atacar. Al empezar un nivel se pone
// en la posición y el estado guardados de la partida que se juega.
[Serializable]
public class ScriptMovimiento : MonoBehaviour
{
	public ScriptCargarJuego ScriptCargarJuego;
	public Touches Touches;
	public GameObject direccionales;
	public Animator anim;
	public float speed = 2;
	public int estado_Yusuke = 1; // 1 nada, 2 espada, 3 escudo, 4 los dos, 5 y 6 las espadas nuevas

	public bool canaccion; // hay un diálogo abierto
	public bool accion_leido; // el diálogo se acaba de cerrar
	public bool puedehablar;
	public bool puedeatacar = true;
	public bool entro_shop;
	public bool entro_quest;
	public bool cofre_activo;
	public bool espada_activa;
	public bool escudo_activo;

	public SmartShop SmartShop;
	public CofreIA CofreIA;
	public Quest Quest;

	public virtual void Start()
	{
		if (!anim)
			anim = (Animator) GetComponent(typeof(Animator));
		if (!ScriptCargarJuego)
			ScriptCargarJuego = (ScriptCargarJuego) GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		if (!Touches)
			Touches = (Touches) GameObject.FindGameObjectWithTag("Touches").GetComponent("Touches");
		if (!direccionales)
			direccionales = GameObject.FindGameObjectWithTag("Direccionales");

		int partida = ScriptCargarJuego.PartidaActual();
		if (partida > 0 && PlayerPrefs.HasKey("PosicionX-S" + partida))
		{
			transform.position = new Vector3(PlayerPrefs.GetFloat("PosicionX-S" + partida), PlayerPrefs.GetFloat("PosicionY-S" + partida), PlayerPrefs.GetFloat("PosicionZ-S" + partida));
			ScriptCargarJuego.posicion_inicial = transform.position;
		}
		if (partida > 0 && PlayerPrefs.HasKey("EstadoYusukeS" + partida))
			estado_Yusuke = PlayerPrefs.GetInt("EstadoYusukeS" + partida);
	}

	// El diálogo cerrado deja de contar cuando se levanta el dedo que lo cerró
	public virtual void Update()
	{
		if (accion_leido && Input.touchCount == 0)
			accion_leido = false;
	}

	public virtual void OnTriggerEnter2D(Collider2D other)
	{
		GameObject objeto = other.gameObject;
		if (objeto.GetComponent<SmartShop>())
		{
			entro_shop = true;
			SmartShop = objeto.GetComponent<SmartShop>();
		}
		else if (objeto.GetComponent<CofreIA>())
		{
			cofre_activo = true;
			CofreIA = objeto.GetComponent<CofreIA>();
		}
		else if (objeto.GetComponent<Quest>())
		{
			entro_quest = true;
			Quest = objeto.GetComponent<Quest>();
		}
		else if (EsPersona(objeto))
			puedehablar = true;
		puedeatacar = !(puedehablar || entro_shop || cofre_activo || entro_quest);
	}

	public virtual void OnTriggerExit2D(Collider2D other)
	{
		GameObject objeto = other.gameObject;
		if (SmartShop && objeto == SmartShop.gameObject)
		{
			entro_shop = false;
			SmartShop = null;
		}
		else if (CofreIA && objeto == CofreIA.gameObject)
		{
			cofre_activo = false;
			CofreIA = null;
		}
		else if (Quest && objeto == Quest.gameObject)
		{
			entro_quest = false;
			Quest = null;
		}
		else if (EsPersona(objeto))
		{
			puedehablar = false;
			// Alejarse cierra el diálogo abierto y devuelve los controles
			if (canaccion)
			{
				canaccion = false;
				accion_leido = true;
				Touches.touches_visibles = true;
				Touches.gameObject.SetActive(true); // algunos (Accion05, Hombre01CPAccion) esconden el objeto entero
				direccionales.SetActive(true);
				((Vidas) GetComponent("Vidas")).visible = true;
				((BotonEscape) GetComponent("BotonEscape")).visible = true;
			}
		}
		puedeatacar = !(puedehablar || entro_shop || cofre_activo || entro_quest);
	}

	// Una persona o un letrero lleva un script de diálogo, que tiene el campo puede_hablar
	public virtual bool EsPersona(GameObject objeto)
	{
		foreach (MonoBehaviour script in objeto.GetComponents<MonoBehaviour>())
			if (script.GetType().GetField("puede_hablar") != null)
				return true;
		return false;
	}
}
