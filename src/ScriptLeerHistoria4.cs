/*
 * Runs a fifteen-message conversation between Abel and Yusuke in Spanish or English, timed by an
 * NPC walking its waypoints. Each frame, Update picks the portrait, speaker and two text lines
 * from num_mensaje and ScriptCargarJuego.ingles, and counts new touches. It lets the player read,
 * and pauses the waypointHistoria4 walker, only while the walker's index is 3 and messages remain.
 * When the walker's index reaches 4, the save flags are updated, chapter 7 is stored for the
 * active slot in PlayerPrefs, and LoadingRoom is loaded. BuscarScripts, started from Start, finds
 * the save component by tag.
 */
using System;
using UnityEngine;

[Serializable]
public class ScriptLeerHistoria4 : MonoBehaviour
{
	public Texture2D cara_yusuke_normal;

	public Texture2D cara_abel_normal;

	public Texture2D background_text;

	public GUIStyle fondo_boxes;

	public GUIStyle estilo_letras;

	public string nombre_persona;

	public string mensaje_linea_2;

	public string mensaje_linea_3;

	/// <summary>
	/// Values 1 to 15 select a message, and 16 means the talk is over. Update pins any larger value
	/// to 16.
	/// </summary>
	public int num_mensaje = 1;

	/// <summary>
	/// This walker's currentWaypoint decides when the dialogue shows and when the scene ends. Its
	/// wpencendido flag is rewritten by this script every frame.
	/// </summary>
	public waypointHistoria4 waypointHistoria4;

	public ScriptCargarJuego ScriptCargarJuego;

	public float speed = 1f;

	/// <summary>
	/// Recomputed every frame from the walker's state. Because the touch check runs first, taps are
	/// judged against the previous frame's value.
	/// </summary>
	public bool puede_leer;

	public void Start()
	{
		InvokeRepeating("BuscarScripts", 0f, 0f);
		// timeScale is global and survives scene loads, so it is set back to 1 so that timing and
		// movement run at normal speed here.
		Time.timeScale = 1f;
	}

	public void Update()
	{
		// Until the save component is found, the strings keep their Inspector values.
		if ((bool)ScriptCargarJuego)
		{
			// Each message index has its own if, and only one language block runs. Both blocks
			// must keep the same fifteen indices, because the cap at 16 and the gate at waypoint 3
			// rely on that count.
			if (!ScriptCargarJuego.ingles)
			{
				if (num_mensaje == 1)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Oh! Has regresado... probando nuevamente tu valor...";
					mensaje_linea_3 = string.Empty;
				}
				if (num_mensaje == 2)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Y además de eso también traes contigo el legendario";
					mensaje_linea_3 = "Elemento TIERRA que le fue entregado a los hechiceros.";
				}
				if (num_mensaje == 3)
				{
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : ";
					mensaje_linea_2 = "Así es sabio ermitaño, no fue fácil llegar hasta la";
					mensaje_linea_3 = "hechicera que guardaba este elemento.";
				}
				if (num_mensaje == 4)
				{
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : ";
					mensaje_linea_2 = "Además quede intrigado por lo que me dijo poco antes";
					mensaje_linea_3 = "de comenzar a luchar conmigo. ";
				}
				if (num_mensaje == 5)
				{
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : ";
					mensaje_linea_2 = "Ella me llamó: 'Hijo de la sangre'.";
					mensaje_linea_3 = string.Empty;
				}
				if (num_mensaje == 6)
				{
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : ";
					mensaje_linea_2 = "También mencionó algo de una profecía, la verdad no le";
					mensaje_linea_3 = "entendí, ¿Usted sabe a qué se refería la bruja?...";
				}
				if (num_mensaje == 7)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "¿Profecía?, ¿Hijo de la sangre?... Mmmm... ";
					mensaje_linea_3 = "Al menos ya me estás dando datos para empezar a buscar";
				}
				// Messages 7 and 8 continue one sentence across two boxes, so their order must be
				// kept.
				if (num_mensaje == 8)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "entre mis libros. Por otro lado, siempre pensé que los";
					mensaje_linea_3 = "hechiceros tenían forma de varón y no de mujer. ";
				}
				if (num_mensaje == 9)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Pero al final y al cabo no creo que eso importe mucho";
					mensaje_linea_3 = "¿verdad?";
				}
				if (num_mensaje == 10)
				{
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : ";
					mensaje_linea_2 = "Sabio ermitaño, ¿logró descubrir alguna otra pista del";
					mensaje_linea_3 = "paradero de los hechiceros o de Drawde?";
				}
				if (num_mensaje == 11)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					// Messages 11 to 13 form one sentence split over three boxes, so inserting or
					// removing an index here breaks the text mid-sentence.
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Al parecer luego de que los hechiceros abandonaron la";
					mensaje_linea_3 = "aldea, después de invocar a Drawde, uno de los aldeanos";
				}
				if (num_mensaje == 12)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "decidió ir en su busqueda, lo cual lo llevó a las que ";
					mensaje_linea_3 = "son ahora, las Canteras del Reino. Al no poder seguir el";
				}
				if (num_mensaje == 13)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "peligroso camino de la montaña, pensó en asentarse en";
					mensaje_linea_3 = "sus laderas y trabajar como cantero.";
				}
				if (num_mensaje == 14)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Quizás alguno de sus descendientes pueda darte pistas";
					mensaje_linea_3 = "de los hechiceros o mejor aún a Drawde";
				}
				if (num_mensaje == 15)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Deberías ir a las Canteras del Reino, para averiguar si";
					mensaje_linea_3 = "el antiguo aldeano, encontró algo en su búsqueda.";
				}
			}
			// The English lines use the same index-to-speaker mapping as the Spanish ones, so the
			// portraits match in both languages.
			if (ScriptCargarJuego.ingles)
			{
				if (num_mensaje == 1)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Oh! You have returned... proving again your bravery...";
					mensaje_linea_3 = string.Empty;
				}
				if (num_mensaje == 2)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "And besides that also you bring with you the legendary";
					mensaje_linea_3 = "element Earth which was handed over to the sorcerers.";
				}
				if (num_mensaje == 3)
				{
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : ";
					mensaje_linea_2 = "Indeed, sage hermit, it was not easy to reach the";
					mensaje_linea_3 = "sorceress who kept this element.";
				}
				if (num_mensaje == 4)
				{
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : ";
					mensaje_linea_2 = "Moreover I was intrigued by what he said to me shortly";
					mensaje_linea_3 = "before we begin to fight with me.";
				}
				if (num_mensaje == 5)
				{
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : ";
					mensaje_linea_2 = "She called me: 'Son of blood'.";
					mensaje_linea_3 = string.Empty;
				}
				if (num_mensaje == 6)
				{
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : ";
					mensaje_linea_2 = "Also mentioned something of a prophecy, the truth didn't";
					mensaje_linea_3 = "understand, do you know what referred the sorceress?...";
				}
				if (num_mensaje == 7)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Prophecy ?... Son of the BLOOD?... Mmmm... At least you";
					mensaje_linea_3 = "are giving me information to begin to look in my books.";
				}
				if (num_mensaje == 8)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "On the other hand, I always thought that the sorcerers";
					mensaje_linea_3 = "had form of male and not female.";
				}
				if (num_mensaje == 9)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Whatever, I don't think that matters, right?";
					mensaje_linea_3 = string.Empty;
				}
				if (num_mensaje == 10)
				{
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : ";
					mensaje_linea_2 = "Sage hermit, did discover some other clue of the ";
					mensaje_linea_3 = "whereabouts of the sorcerers or Drawde?";
				}
				// Messages 11 to 13 in English also continue a single sentence over three boxes.
				if (num_mensaje == 11)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Apparently, then the sorcerers left the village, after";
					mensaje_linea_3 = "invoking Drawde, one of the villagers decided to go in ";
				}
				if (num_mensaje == 12)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "its search, which led him to which are now, the Quarries ";
					mensaje_linea_3 = "of the Kingdom. To not be able to follow the dangerous ";
				}
				if (num_mensaje == 13)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "mountain road, he thought of settling on its slopes and";
					mensaje_linea_3 = "work as a quarryman.";
				}
				if (num_mensaje == 14)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Perhaps some of their descendants can give you clues of";
					mensaje_linea_3 = "the sorcerers or better to Drawde.";
				}
				if (num_mensaje == 15)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "You should go to the Quarries of the Kingdom, to find";
					mensaje_linea_3 = "out if the old villager, found something in his search.";
				}
			}
		}
		// Pinning the count at 16 stops extra taps from growing it. 16 is also the value that
		// hides the box and restarts the walker in the check below.
		if (num_mensaje > 15)
		{
			num_mensaje = 16;
		}
		// Every touch that begins this frame adds one, so a two-finger tap skips a message. The
		// new text appears on the next frame, because the text was chosen above.
		if (Input.touches.Length > 0 && puede_leer)
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				if (Input.GetTouch(i).phase == TouchPhase.Began)
				{
					num_mensaje += 1;
				}
			}
		}
		// Index 3 means the NPC has just reached waypoint[2] and is about to head for waypoint[3].
		// For example, at index 3 with num_mensaje at 5, movement stops and the box shows. Once
		// num_mensaje reaches 16, the else branch restarts walking and hides the box, and taps
		// stop counting.
		if (waypointHistoria4.currentWaypoint == 3 && num_mensaje < 16)
		{
			waypointHistoria4.wpencendido = false;
			puede_leer = true;
		}
		else
		{
			waypointHistoria4.wpencendido = true;
			puede_leer = false;
		}
		// The index becomes 4 when the NPC reaches waypoint[3] after the talk. The entry flag is
		// cleared and the exit flag set, then the chapter is written under the key of whichever
		// slot flag is set. If no slot flag is set, no scene load happens here.
		if (waypointHistoria4.currentWaypoint == 4)
		{
			ScriptCargarJuego.saliendoCasaErmitanoHistoria3 = true;
			ScriptCargarJuego.entrandoCasaErmitanoHistoria3 = false;
			if (ScriptCargarJuego.jugandoPartidaSlot1)
			{
				PlayerPrefs.SetInt("CapituloFinalizadoS1", 7);
				Application.LoadLevel("LoadingRoom");
			}
			if (ScriptCargarJuego.jugandoPartidaSlot2)
			{
				PlayerPrefs.SetInt("CapituloFinalizadoS2", 7);
				Application.LoadLevel("LoadingRoom");
			}
			if (ScriptCargarJuego.jugandoPartidaSlot3)
			{
				PlayerPrefs.SetInt("CapituloFinalizadoS3", 7);
				Application.LoadLevel("LoadingRoom");
			}
		}
	}

	public void OnGUI()
	{
		estilo_letras.normal.background = background_text;
		estilo_letras.fontSize = (int)(Screen.width * 0.1f / 2.5f);
		estilo_letras.padding.left = (int)(Screen.width * 0.2f);
		estilo_letras.alignment = TextAnchor.MiddleLeft;
		if (puede_leer)
		{
			GUILayout.BeginArea(new Rect(0f, 0f, Screen.width, Screen.height * 0.3f));
			GUILayout.Label(nombre_persona + "\n" + mensaje_linea_2 + "\n" + mensaje_linea_3, estilo_letras, GUILayout.Width(Screen.width), GUILayout.Height(Screen.height * 0.3f));
			GUILayout.EndArea();
			GUILayout.BeginArea(new Rect(0f, 0f, Screen.width, Screen.height * 0.3f));
			// The box height is taken from the screen width so the portrait stays square; a 1280
			// px wide screen gives about 243 px per side.
			GUILayout.Box(string.Empty, fondo_boxes, GUILayout.Width(Screen.width * 0.19f), GUILayout.Height(Screen.width * 0.19f));
			GUILayout.EndArea();
		}
	}

	/// <summary>
	/// The lookup runs only while the reference is missing, so once it is found, later invocations
	/// do nothing.
	/// </summary>
	public void BuscarScripts()
	{
		if (!ScriptCargarJuego)
		{
			GameObject gameObject = GameObject.FindGameObjectWithTag("SaveLoadGame");
			ScriptCargarJuego = (ScriptCargarJuego)gameObject.GetComponent("ScriptCargarJuego");
		}
	}
}
