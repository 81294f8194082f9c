using UnityEngine;
using System;

//Ventana del registro de misiones: la abre el boton "Quest" de MenuJuego (questLog_activo) con el
//juego en pausa. Lista las misiones del nivel (los objetos con script Quest, como los encuentra
//ScriptMovimiento: no llevan un tag propio) ya disponibles para el capitulo, y el boton de
//cerrar devuelve el juego como "Reanudar Juego"
[Serializable]
public class QuestLog : MonoBehaviour
{
	public ScriptCargarJuego ScriptCargarJuego;
	public Touches Touches;
	public GameObject direccionales;
	public BotonEscape BotonEscape;

	public GUIStyle estilo_letras; //estilo del texto de las misiones
	public GUIStyle estilo_botones; //estilo del boton cerrar

	public bool questLog_activo; //true mientras se muestra la ventana

	public void Start()
	{
		InvokeRepeating("BuscarScripts", 0, 0);
	}

	public void OnGUI()
	{
		if (questLog_activo != true || !ScriptCargarJuego) return;
		bool ingles = ScriptCargarJuego.ingles;

		estilo_letras.fontSize = (int)(Screen.width * 0.1f / 3.5f);
		estilo_letras.alignment = TextAnchor.UpperLeft;
		estilo_letras.wordWrap = true;
		estilo_botones.fontSize = (int)(Screen.width * 0.1f / 3);
		estilo_botones.alignment = TextAnchor.MiddleCenter;

		//Fondo con el titulo
		GUILayout.BeginArea(new Rect(Screen.width * 0.05f, Screen.height * 0.05f, Screen.width * 0.9f, Screen.height * 0.9f));
		GUILayout.Box(ingles ? "Quests" : "Misiones", GUILayout.Width(Screen.width * 0.9f), GUILayout.Height(Screen.height * 0.9f));
		GUILayout.EndArea();

		//Lista de misiones
		GUILayout.BeginArea(new Rect(Screen.width * 0.08f, Screen.height * 0.15f, Screen.width * 0.84f, Screen.height * 0.65f));
		GUILayout.BeginVertical();
		int mostradas = 0;
		UnityEngine.Object[] quests = FindObjectsOfType(typeof(Quest));
		for (int i = 0; i < quests.Length; i++)
		{
			Quest quest = (Quest)quests[i];
			if (ScriptCargarJuego.capitulo_finalizado >= quest.capitulo_necesario)
			{
				GUILayout.Label(TextoQuest(quest, ingles), estilo_letras, GUILayout.Width(Screen.width * 0.84f));
				mostradas++;
			}
		}
		if (mostradas == 0)
			GUILayout.Label(ingles ? "You have no quests." : "No tienes misiones.", estilo_letras, GUILayout.Width(Screen.width * 0.84f));
		GUILayout.EndVertical();
		GUILayout.EndArea();

		//Boton cerrar
		GUILayout.BeginArea(new Rect(Screen.width * 0.35f, Screen.height * 0.82f, Screen.width * 0.3f, Screen.height * 0.1f));
		if (GUILayout.Button(ingles ? "Close" : "Cerrar", estilo_botones, GUILayout.Width(Screen.width * 0.3f), GUILayout.Height(Screen.height * 0.08f)))
			CerrarQuestLog();
		GUILayout.EndArea();
	}

	//Quien la pide, que pide, y lo que falta o si ya esta terminada
	public string TextoQuest(Quest quest, bool ingles)
	{
		string texto = quest.nombre_npc + " - " + (ingles ? quest.oficio_npc_ingles : quest.oficio_npc) + "\n";
		texto += (ingles ? quest.peticion_ingles : quest.peticion) + "\n";
		if (ScriptCargarJuego.capitulo_finalizado > quest.capitulo_necesario)
			return texto + (ingles ? "Completed" : "Completada");
		texto += ingles ? "Needed:" : "Necesitas:";
		texto += Requisito(ingles ? quest.nombre_req_ingles_item1 : quest.nombre_req_item1, quest.cantidad_requerimiento_item1);
		texto += Requisito(ingles ? quest.nombre_req_ingles_item2 : quest.nombre_req_item2, quest.cantidad_requerimiento_item2);
		texto += Requisito(ingles ? quest.nombre_req_ingles_item3 : quest.nombre_req_item3, quest.cantidad_requerimiento_item3);
		return texto;
	}

	public string Requisito(string nombre, int cantidad)
	{
		if (cantidad <= 0 || string.IsNullOrEmpty(nombre)) return "";
		return " " + nombre + " x" + cantidad;
	}

	//Lo mismo que "Reanudar Juego" de MenuJuego: tiempo normal, boton de escape,
	//direccionales y touches visibles otra vez
	public void CerrarQuestLog()
	{
		questLog_activo = false;
		Time.timeScale = 1;
		BotonEscape.visible = true;
		direccionales.SetActive(true);
		Touches.touches_visibles = true;
	}

	public void BuscarScripts()
	{
		if (!Touches) Touches = (Touches)GameObject.FindGameObjectWithTag("Touches").GetComponent("Touches");
		if (!ScriptCargarJuego) ScriptCargarJuego = (ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		if (!direccionales) direccionales = GameObject.FindGameObjectWithTag("Direccionales");
		if (!BotonEscape) BotonEscape = (BotonEscape)GameObject.FindGameObjectWithTag("Player").GetComponent("BotonEscape");
	}
}
