/*
 * Drives the hermit cutscene: a camera pan, a tap-advanced dialogue in two languages, and the
 * chapter-end save. Each frame, Update first picks the portrait, speaker and two text lines for
 * num_mensaje, in the language given by ScriptCargarJuego.ingles. It then pans the camera down
 * while waypointScript1.detener holds, and up while the hermit's body moves, enabling reading when
 * HermitanoHistoria1WP reaches waypoint 5. New touches are counted, and OnGUI draws the fields
 * Update set. Past the last line the walker is released, and when it reaches waypoint 4 the
 * chapter is stored for the active slot and LoadingRoom is loaded.
 */
using UnityEngine;

public class ScriptLeerHistoriaErmitano : MonoBehaviour 
{
	//---------VARIABLES UnityScript.Lang----------
	public Texture2D cara_yusuke_normal;
	/// <summary>
	/// Portrait textures; each dialogue line copies one of them into fondo_boxes.normal.background,
	/// which OnGUI draws as the speaker's box.
	/// </summary>
	public Texture2D cara_yusuke_molesto;
	public Texture2D cara_abel_normal;
	public Texture2D cara_abel_molesto;
	public Texture2D cara_abel_feliz;
	public Texture2D cara_abel_triste;
	public Texture2D background_text;
	/// <summary>
	/// fondo_boxes draws the portrait square; estilo_letras draws the text and has its font size
	/// and padding rewritten in every OnGUI call from the screen width.
	/// </summary>
	public GUIStyle fondo_boxes;
	public GUIStyle estilo_letras;
	/// <summary>
	/// Speaker label and two text lines, reassigned every frame from num_mensaje and joined with
	/// newlines by OnGUI.
	/// </summary>
	public string nombre_persona;
	public string mensaje_linea_2;
	public string mensaje_linea_3;
	/// <summary>
	/// 1-based index of the current dialogue box; touches raise it and Update clamps it to 22 in
	/// Spanish or 21 in English.
	/// </summary>
	public int num_mensaje = 1;
	public waypointScript1 waypointScript1;
	public HermitanoHistoria1WP HermitanoHistoria1WP;
	public ScriptCargarJuego ScriptCargarJuego;
	public GameObject hermitano;
	public GameObject camara;
	/// <summary>
	/// Camera pan speed in units per second; set to 0 when a pan reaches its stop height and to 0.9
	/// during the upward pan.
	/// </summary>
	public float speed = 1;
	/// <summary>
	/// Gates both tap counting and drawing of the dialogue; it is only ever set true, when the
	/// hermit reaches waypoint 5.
	/// </summary>
	public bool puede_leer;
	//---------VARIABLES UnityScript.Lang----------

	//---------STARTS UnityScript.Lang----------
	public virtual void Start()
	{
		// Calls BuscarScripts, which only assigns ScriptCargarJuego while it is still unset; until
		// then Update skips choosing any dialogue text.
		InvokeRepeating("BuscarScripts", 0, 0);
	}
	//---------STARTS UnityScript.Lang----------

	//---------UPDATES UnityScript.Lang----------
	public virtual void Update()
	{
		// Without the save script the language is unknown, so no text is chosen this frame.
		if (ScriptCargarJuego) 
		{
			if (ScriptCargarJuego.ingles == false) 
			{
				// Each index sets portrait, speaker and two lines; a sentence too long for one box
				// continues at the next index, so a tap advances one box rather than one sentence.
				if(num_mensaje == 1)
				{
					fondo_boxes.normal.background = cara_abel_molesto;
					nombre_persona = "Anciano : "; 
					mensaje_linea_2 = "¿Qué haces aquí muchachito?";
					mensaje_linea_3 = "";
				}
				if(num_mensaje == 2)
				{
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : "; 
					mensaje_linea_2 = "Mi nombre es Yusuke y vengo de la aldea Amil.";
					mensaje_linea_3 = "";
				}
				if(num_mensaje == 3)
				{
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : "; 
					mensaje_linea_2 = "¿Eres tú el ermitaño que vive en esta montaña?";
					mensaje_linea_3 = "";
				}
				if(num_mensaje == 4)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Anciano : "; 
					mensaje_linea_2 = "Pues claro, ¿acaso ves a alguien más por acá?";
					mensaje_linea_3 = "";
				}
				if(num_mensaje == 5)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Anciano : "; 
					mensaje_linea_2 = "Los ermitaños vivimos alejados de los demás.";
					mensaje_linea_3 = "";
				}
				if(num_mensaje == 6)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : "; 
					mensaje_linea_2 = "Mi nombre es Abel, ¿Qué busca un joven como tú, de un";
					mensaje_linea_3 = "viejo como yo.?";
				}
				if(num_mensaje == 7)
				{
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : "; 
					mensaje_linea_2 = "Necesito pedirte un favor, quiero que me digas como";
					mensaje_linea_3 = "vencer al demonio DRAWDE.";
				}
				if(num_mensaje == 8)
				{
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : "; 
					mensaje_linea_2 = "Ese demonio ha secuestrado a mi madre y a las demás";
					mensaje_linea_3 = "mujeres de mi aldea .";
				}
				if(num_mensaje == 9)
				{
					fondo_boxes.normal.background = cara_abel_feliz;
					nombre_persona = "Abel : "; 
					mensaje_linea_2 = "Jajaja... vencer a DRAWDE es casi imposible, por favor";
					mensaje_linea_3 = "regresa a tu casa y evita los problemas.";
				}
				if(num_mensaje == 10)
				{
					fondo_boxes.normal.background = cara_yusuke_molesto;
					nombre_persona = "Yusuke : "; 
					mensaje_linea_2 = "¡¡¡Nunca voy a rendirme de rescatar a mi madre!!!";
					mensaje_linea_3 = "";
				}
				if(num_mensaje == 11)
				{
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : "; 
					mensaje_linea_2 = "Si has dicho casi, es que hay alguna manera de vencerlo.";
					mensaje_linea_3 = "";
				}
				if(num_mensaje == 12)
				{
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : "; 
					mensaje_linea_2 = "Dímela por favor...";
					mensaje_linea_3 = "";
				}
				if(num_mensaje == 13)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : "; 
					mensaje_linea_2 = "Joven visitante, si esa es tu decisión, no puedo hacer nada";
					mensaje_linea_3 = "al respecto.";
				}
				if(num_mensaje == 14)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : "; 
					mensaje_linea_2 = "Pero si un favor me quieres pedir, te advierto que no es";
					mensaje_linea_3 = "gratis.";
				}
				if(num_mensaje == 15)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : "; 
					mensaje_linea_2 = "Necesitas hacer algo por mi antes de decirte como";
					mensaje_linea_3 = "derrotar a DRAWDE.";
				}
				if(num_mensaje == 16)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : "; 
					mensaje_linea_2 = "Hace muchos años, un gran cocinero de la realeza me";
					mensaje_linea_3 = "regaló un 'Cucharón Mágico' con el cual preparaba los";
				}
				if(num_mensaje == 17)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : "; 
					mensaje_linea_2 = "más exquisitos platillos.";
					mensaje_linea_3 = " ...";
				}
				if(num_mensaje == 18) 
				{
					fondo_boxes.normal.background = cara_abel_triste;
					nombre_persona = "Abel : "; 
					mensaje_linea_2 = "Cierto día el león ARSLAN, rey del 'Bosque Antiguo', robó";
					mensaje_linea_3 = "mi cucharón con la ayuda de unos 'elfos traviesos' en";
				}
				if(num_mensaje == 19) 
				{
					fondo_boxes.normal.background = cara_abel_triste;
					nombre_persona = "Abel : "; 
					mensaje_linea_2 = "respuesta a mi negativa de servirle como cocinero.";
					mensaje_linea_3 = " ";
				}
				if(num_mensaje == 20)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : "; 
					mensaje_linea_2 = "Necesito que recuperes mi 'cucharón mágico', y si así lo";
					mensaje_linea_3 = "haces, entonces te diré todo lo que sé acerca de DRAWDE";
				}
				if(num_mensaje == 21)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : "; 
					mensaje_linea_2 = "y de como podrías derrotarlo.";
					mensaje_linea_3 = "...";
				}
				if(num_mensaje == 22)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : "; 
					mensaje_linea_2 = "Tienes que ir al 'Bosque Antiguo' para recuperar mi";
					mensaje_linea_3 = "querido 'cucharón mágico' de las garras del Rey ARSLAN.";
				}
				// Tapping past the last Spanish box holds the index at 22 and clears
				// waypointScript1.detener, so the walker follows its waypoints again; this repeats
				// on every later frame.
				if(num_mensaje > 22)
				{
					num_mensaje = 22;
					waypointScript1.detener = false;
				}
			}
			// The English script is one box shorter, so the same index can show different text
			// than in Spanish, and its clamp is 21.
			if (ScriptCargarJuego.ingles == true) 
			{
				if(num_mensaje == 1)
				{
					fondo_boxes.normal.background = cara_abel_molesto;
					nombre_persona = "Old man : "; 
					mensaje_linea_2 = "What are you doing here boy?";
					mensaje_linea_3 = "";
				}
				if(num_mensaje == 2)
				{
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : "; 
					mensaje_linea_2 = "My name is Yusuke and I come from the Amil village.";
					mensaje_linea_3 = "";
				}
				if(num_mensaje == 3)
				{
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : "; 
					mensaje_linea_2 = "Are you the hermit who lives on this mountain?";
					mensaje_linea_3 = "";
				}
				if(num_mensaje == 4)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Old man : "; 
					mensaje_linea_2 = "Of course, do you see someone more here?";
					mensaje_linea_3 = "";
				}
				if(num_mensaje == 5)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Old man : "; 
					mensaje_linea_2 = "The hermits live away from others.";
					mensaje_linea_3 = "";
				}
				if(num_mensaje == 6)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : "; 
					mensaje_linea_2 = "My name is Abel, What are looking a young like you from";
					mensaje_linea_3 = "an old man like me.?";
				}
				if(num_mensaje == 7)
				{
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : "; 
					mensaje_linea_2 = "I need ask you a favor, I want to tell me how to defeat ";
					mensaje_linea_3 = "the demon DRAWDE.";
				}
				if(num_mensaje == 8)
				{
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : "; 
					mensaje_linea_2 = "That demon has kidnapped my mother and the other";
					mensaje_linea_3 = "women of my village.";
				}
				if(num_mensaje == 9)
				{
					fondo_boxes.normal.background = cara_abel_feliz;
					nombre_persona = "Abel : "; 
					mensaje_linea_2 = "Hahaha...defeating to DRAWDE is almost impossible.  ";
					mensaje_linea_3 = "Please return to your house and avoids the problems.";
				}
				if(num_mensaje == 10)
				{
					fondo_boxes.normal.background = cara_yusuke_molesto;
					nombre_persona = "Yusuke : "; 
					mensaje_linea_2 = "I will never give up to rescue my mother!!!";
					mensaje_linea_3 = "";
				}
				if(num_mensaje == 11)
				{
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : "; 
					mensaje_linea_2 = "If you said almost, it is because there is some way to";
					mensaje_linea_3 = "defeat him.";
				}
				if(num_mensaje == 12)
				{
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : "; 
					mensaje_linea_2 = "Please tell me...";
					mensaje_linea_3 = "";
				}
				if(num_mensaje == 13)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : "; 
					mensaje_linea_2 = "Young visitor, if that is your decision, I can't do anything";
					mensaje_linea_3 = "about it.";
				}
				if(num_mensaje == 14)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : "; 
					mensaje_linea_2 = "But if a favor you want to ask me,  I warn you about is";
					mensaje_linea_3 = "not free.";
				}
				if(num_mensaje == 15)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : "; 
					mensaje_linea_2 = "You have to do something for me before to tell you how";
					mensaje_linea_3 = "to beat DRAWDE.";
				}
				if(num_mensaje == 16)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : "; 
					mensaje_linea_2 = "Few years ago, a great chef of the royals gift me a 'Magic ";
					mensaje_linea_3 = "Ladle' with which he prepared the most delicious dishes.";
				}
				if(num_mensaje == 17)
				{
					fondo_boxes.normal.background = cara_abel_triste;
					nombre_persona = "Abel : "; 
					mensaje_linea_2 = "Some day the lion Arslan, king of the 'Ancient Forest', ";
					mensaje_linea_3 = "stole my ladle with the help of a few 'elves mischievous'";
				}
				if(num_mensaje == 18) 
				{
					fondo_boxes.normal.background = cara_abel_triste;
					nombre_persona = "Abel : "; 
					mensaje_linea_2 = "in response to my refusal to serve him as chef.";
					mensaje_linea_3 = " ";
				}
				if(num_mensaje == 19)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : "; 
					mensaje_linea_2 = "You must recover my 'magic ladle', and if you do, then I";
					mensaje_linea_3 = "will tell you all I know about DRAWDE and how you could ";
				}
				if(num_mensaje == 20)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : "; 
					mensaje_linea_2 = "defeat him.";
					mensaje_linea_3 = "...";
				}
				if(num_mensaje == 21)
				{
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : "; 
					mensaje_linea_2 = "You have to go to the 'Ancient Forest' to retrieve my dear ";
					mensaje_linea_3 = "'Magic Ladle' from the claws of King ARSLAN.";
				}
				// Same release of the walker as in the Spanish branch, at index 21.
				if(num_mensaje > 21)
				{
					num_mensaje = 21;
					waypointScript1.detener = false;
				}
			}
		}
		// The downward pan runs only while the walker is stopped and the level time is strictly
		// between 6 and 11 seconds.
		if (waypointScript1.detener && !(Time.timeSinceLevelLoad <= 6) && !(Time.timeSinceLevelLoad >= 11))
		{
			camara.transform.Translate(Vector3.down * speed * Time.deltaTime);
		
			// Stops once y rounds to -4, roughly anywhere from -4.5 to -3.5; at speed 1 and 60 fps
			// each step is about 0.017, well inside that window. The hermit object is enabled at
			// that point.
			if (Mathf.RoundToInt(camara.transform.position.y) == -4) 
			{
				speed = 0;	
				hermitano.SetActive(true);
			}
		}
		// The upward pan follows the hermit while his 2D body is moving and the level time is past
		// 11 seconds; speed is reassigned 0.9 on each such frame.
		if (hermitano.rigidbody2D.velocity != Vector2.zero && !(Time.timeSinceLevelLoad <= 11))
		{
		
			speed = 0.9f;
			camara.transform.Translate(Vector3.up * speed * Time.deltaTime);
		
			// At hermit waypoint 5 the walker is told to face him and reading starts; the camera
			// speed is set to 0 when y rounds to 0.
			if (HermitanoHistoria1WP.currentWaypoint == 5) 
			{
				waypointScript1.mira_hermitano = true;
				puede_leer = true;
				if (Mathf.RoundToInt(camara.transform.position.y) == 0) 
				{
					speed = 0;
				}
			}
		}
		// Each touch that began this frame adds one, so two fingers landing together skip a box;
		// touches are ignored until puede_leer is set.
		if (Input.touches.Length <= 0) 
		{
		}
		else if(puede_leer == true) 
		{
			for (int i = 0; i < Input.touchCount; i++) 
			{
				if (Input.GetTouch(i).phase == TouchPhase.Began) 
				{
					num_mensaje += 1;
				}
			}
		}
		// When the walker reaches waypoint 4, after the dialogue released it, the exit flag is
		// set. Then the value 2 is stored under the key of each slot flag that is true, and
		// LoadingRoom is loaded.
		if(waypointScript1.currentWaypoint == 4)
		{
			ScriptCargarJuego.saliendoCasaErmitanoHistoria1 = true;
			if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
			{
				PlayerPrefs.SetInt("CapituloFinalizadoS1", 2);
				Application.LoadLevel("LoadingRoom");
			}
			if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
			{
				PlayerPrefs.SetInt("CapituloFinalizadoS2", 2);
				Application.LoadLevel("LoadingRoom");
			}
			if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
			{
				PlayerPrefs.SetInt("CapituloFinalizadoS3", 2);
				Application.LoadLevel("LoadingRoom");
			}
		}
	}
	//---------UPDATES UnityScript.Lang----------

	//---------PUBLIC UnityScript.Lang----------
	public virtual void OnGUI()
	{
		// Sizes scale with screen width: at 1000 px the font is 40 and the left padding 200,
		// leaving room for the 190 px portrait square at the left.
		estilo_letras.normal.background = background_text;
		estilo_letras.fontSize = (int)(Screen.width * 0.1f /2.5f);
		estilo_letras.padding.left = (int)(Screen.width * 0.2f);
		
		// Both areas cover the top 30% of the screen; the portrait box is laid out after the
		// label, so it is drawn over the label's left padding.
		if (puede_leer == true) 
		{
			GUILayout.BeginArea (new Rect (0, 0, Screen.width, Screen.height * 0.3f));
			GUILayout.Label (nombre_persona + "\n" + mensaje_linea_2 + "\n" + mensaje_linea_3, estilo_letras, GUILayout.Width (Screen.width), GUILayout.Height (Screen.height * 0.3f));
			GUILayout.EndArea ();
			GUILayout.BeginArea (new Rect (0, 0, Screen.width, Screen.height * 0.3f));
			GUILayout.Box ("", fondo_boxes, GUILayout.Width(Screen.width * 0.19f), GUILayout.Height(Screen.width * 0.19f));
			GUILayout.EndArea ();
		}
	}
	//---------PUBLIC UnityScript.Lang----------

	//---------FUNCTIONS UnityScript.Lang----------
	public virtual void BuscarScripts()
	{
		if (!ScriptCargarJuego) 
		{
			// Finds the object tagged SaveLoadGame and fetches its ScriptCargarJuego component by
			// type name.
			ScriptCargarJuego = (ScriptCargarJuego) GameObject.FindGameObjectWithTag ("SaveLoadGame").GetComponent ("ScriptCargarJuego");
		}
	}
	//---------FUNCTIONS UnityScript.Lang----------

	//---------MAIN UnityScript.Lang----------
	public virtual void Main()
	{
	}
	//---------MAIN UnityScript.Lang----------
}
