/*
 * Runs a tap-through conversation in a library scene and then ends the chapter. Each frame Update
 * picks the speaker portrait and two text lines for the current num_mensaje from a Spanish or an
 * English table, chosen by ScriptCargarJuego.ingles, and OnGUI draws them while puede_leer is set.
 * Taps advance num_mensaje. At message 3 the box hides and WaypointYusukeHistoria7 walks Yusuke
 * over; that script turns reading back on and sets esta_cerca when he arrives. Past message 19
 * termino_leer is raised, which sends both walkers on, and when Yusuke's waypoint index reaches 7
 * the slot's chapter value is saved and LoadingRoom is loaded.
 */
using UnityEngine;

[System.Serializable]
public class DialogoLibreria2 : MonoBehaviour {

	/// <summary>
	/// Found at runtime by BuscarScripts when not assigned. It supplies the language flag, the save
	/// slot flags and saliendoLibreriaPortuaria.
	/// </summary>
	public ScriptCargarJuego ScriptCargarJuego;
	/// <summary>
	/// Yusuke's walker. Its wp_activo is switched on at message 3, and its currentWaypoint reaching
	/// 7 ends the scene.
	/// </summary>
	public WaypointYusukeHistoria7 WaypointYusukeHistoria7;
	/// <summary>
	/// Portraits copied into fondo_boxes' background per message: Abel for most lines, Yusuke for
	/// messages 4, 17 and 19.
	/// </summary>
	public Texture2D cara_abel_normal;
	public Texture2D cara_yusuke_normal;
	/// <summary>
	/// Applied to estilo_letras on every OnGUI pass.
	/// </summary>
	public Texture2D background_text;
	public GUIStyle fondo_boxes;
	public GUIStyle estilo_letras;
	/// <summary>
	/// Speaker label plus two text lines. They keep their last values for any num_mensaje that no
	/// branch matches, such as 3.
	/// </summary>
	public string nombre_persona, mensaje_linea_2, mensaje_linea_3;
	/// <summary>
	/// Index of the current message, starting at 1. Touches raise it, and it is clamped back to 19
	/// once exceeded.
	/// </summary>
	public int num_mensaje = 1;
	/// <summary>
	/// puede_leer gates both drawing and tapping. termino_leer is read by both waypoint scripts.
	/// esta_cerca is set by WaypointYusukeHistoria7 when Yusuke arrives, which stops message 3 from
	/// hiding the box again.
	/// </summary>
	public bool puede_leer, termino_leer, esta_cerca;
	
	public void  Start (){
		// BuscarScripts only looks up ScriptCargarJuego while it is unset, so the repeated invoke
		// keeps retrying until the tagged object is found.
		InvokeRepeating("BuscarScripts",0,0);
	}
	
	/// <summary>
	/// Per frame the order is: fill the text for num_mensaje, clamp past the end, check for the
	/// scene exit, count new touches, then re-enable reading. A tap therefore shows its new text on
	/// the next frame.
	/// </summary>
	public void Update (){
		//variable true
		
		
		if(ScriptCargarJuego){
			// Spanish table. The English table below mirrors it message for message, so any new
			// message or change to the message-3 hand-off is needed in both.
			if(ScriptCargarJuego.ingles == false){
				//mensaje 1
				if(num_mensaje == 1){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "¡¡¡Yusuke!!!";
					mensaje_linea_3 = "";
				}
				//mensaje 2
				if(num_mensaje == 2){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "¡Ven mira esto muchacho!";
					mensaje_linea_3 = "";
				}
				
				// No text here: message 3 hides the box and starts Yusuke walking. Once he arrives
				// esta_cerca is true and this stops firing. Because no branch fills text for 3,
				// the labels still hold message 2 until the next tap moves on to 4.
				if(num_mensaje == 3 && esta_cerca==false){
					puede_leer = false;
					WaypointYusukeHistoria7.wp_activo = true;
				}
				
				//mensaje 
				if(num_mensaje == 4){
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : ";
					mensaje_linea_2 = "¿Encontraste algo?.";
					mensaje_linea_3 = "";
				}
				//mensaje 
				if(num_mensaje == 5){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Pues sí, luego de revisar varias páginas de este libro";
					mensaje_linea_3 = "llamado: 'Crónicas del Mar del sur', que al parecer fue";
				}
				//mensaje 
				if(num_mensaje == 6){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "narrado y escrito por un pirata al que le decían:";
					mensaje_linea_3 = "'Peter, pata de roble'. Logré encontrar una historia en";
				}
				//mensaje 
				if(num_mensaje == 7){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "particular que me llamó la atención sobre una isla";
					mensaje_linea_3 = "maldita que se encuentra más allá de los remolinos";
				}
				//mensaje 
				if(num_mensaje == 8){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "de la perdición.";
					mensaje_linea_3 = "";
				}
				//mensaje 
				if(num_mensaje == 9){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "La historia dice así: ";
					mensaje_linea_3 = "'Y era el día vigésimo tercero de nuestra entrada a esta";
				}
				//mensaje 
				if(num_mensaje == 10){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "isla maldita, cuando la vimos, su cuerpo como agua,";
					mensaje_linea_3 = "hermosa como Afrodita, despiadada como la muerte... ";
				}
				//mensaje 
				if(num_mensaje == 11){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "...una bruja sin sentimientos, nos atacó sin detenerse.";
					mensaje_linea_3 = "";
				}
				//mensaje 
				if(num_mensaje == 12){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Mató a 12 de nosotros invocando a sus remolinos, pocos";
					mensaje_linea_3 = "sobrevivimos a ella, los que logramos escapar fuimos";
				}
				//mensaje 
				if(num_mensaje == 13){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "muriendo poco a poco. Al final sólo quedé yo con mi ";
					mensaje_linea_3 = "barco a la deriva. Toqué tierra nuevamente pasadas";
				}
				//mensaje 
				if(num_mensaje == 14){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "varias lunas desde que abandonamos la isla. Juro por";
					mensaje_linea_3 = "mis barbas que esa bruja ocultaba algo, porque me ";
				}
				//mensaje 
				if(num_mensaje == 15){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "preguntó varias veces si era yo el que de la sangre";
					mensaje_linea_3 = "descendía. Al recobrar la conciencia, mi barco había";
				}
				//mensaje 
				if(num_mensaje == 16){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "desaparecido. Probablemente fue obra de esa bruja.";
					mensaje_linea_3 = "Año 45 del décimo cuarto rey de Tierra Media.'";
				}
				//mensaje 
				if(num_mensaje == 17){
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : ";
					mensaje_linea_2 = "Esa bruja le preguntó si era descendiente de la sangre,";
					mensaje_linea_3 = "pero fue escrito hace casi 300 años. ";
				}
				//mensaje 
				if(num_mensaje == 18){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Al parecer esa isla es nuestro próximo destino, Yusuke.";
					mensaje_linea_3 = "¿Estás listo para salir?. ";
				}
				//mensaje 
				if(num_mensaje == 19){
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : ";
					mensaje_linea_2 = "¡¡¡En marcha!!!";
					mensaje_linea_3 = "";
				}
				
			}//fin idioma castellano
			
			// English table, with the same numbering and the same message-3 hand-off as the
			// Spanish one.
			if(ScriptCargarJuego.ingles == true){
				//mensaje 1
				if(num_mensaje == 1){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "¡¡¡Yusuke!!!";
					mensaje_linea_3 = "";
				}
				//mensaje 2
				if(num_mensaje == 2){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Come watch this, boy!";
					mensaje_linea_3 = "";
				}
				
				if(num_mensaje == 3 && esta_cerca==false){
					puede_leer = false;
					WaypointYusukeHistoria7.wp_activo = true;
				}
				
				//mensaje 
				if(num_mensaje == 4){
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : ";
					mensaje_linea_2 = "Did you find something?";
					mensaje_linea_3 = "";
				}
				//mensaje 
				if(num_mensaje == 5){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Yeah, after reviewing several pages of this book called:";
					mensaje_linea_3 = "'Chronicles of the South Sea', which apparently was";
				}
				//mensaje 
				if(num_mensaje == 6){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "narrated and written by a pirate named: 'Peter, Oak paw'.";
					mensaje_linea_3 = "";
				}
				//mensaje 
				if(num_mensaje == 7){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "I found a story in particular that caught my attention";
					mensaje_linea_3 = "about a cursed island which is located beyond the";
				}
				//mensaje 
				if(num_mensaje == 8){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "whirlpools of perdition in the South Sea.";
					mensaje_linea_3 = "";
				}
				//mensaje 
				if(num_mensaje == 9){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "The history reads as follows: ";
					mensaje_linea_3 = "'And it was the twentieth third day from our entry to";
				}
				//mensaje 
				if(num_mensaje == 10){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "this cursed island, when we saw her, her body as water,";
					mensaje_linea_3 = "beautiful like Afrodita, merciless like the death... ";
				}
				//mensaje 
				if(num_mensaje == 11){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "a witch without feelings, that she attacked us without";
					mensaje_linea_3 = "stopping.";
				}
				//mensaje 
				if(num_mensaje == 12){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "She killed 12 of us invoking her whirlpools, we survived";
					mensaje_linea_3 = "few ones to her, those who can escape was dying one by";
				}
				//mensaje 
				if(num_mensaje == 13){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "one. In the end only was I with my boat adrift.";
					mensaje_linea_3 = "I touched ground again passed several moons since we";
				}
				//mensaje 
				if(num_mensaje == 14){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "left the island. I swear for my beards that the witch";
					mensaje_linea_3 = "was hiding something, because she asked me several";
				}
				//mensaje 
				if(num_mensaje == 15){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "times if I'm who descended from the blood. When I";
					mensaje_linea_3 = "recovered the conscience, my ship had disappeared.";
				}
				//mensaje 
				if(num_mensaje == 16){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Probably it was a wickedness of that witch.";
					mensaje_linea_3 = "Year 45 of the tenth fourth King of Middle Land.'";
				}
				//mensaje 
				if(num_mensaje == 17){
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : ";
					mensaje_linea_2 = "The witch asked him if he was a descendant of the blood,";
					mensaje_linea_3 = "but it was written nearly 300 years ago.";
				}
				//mensaje 
				if(num_mensaje == 18){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Apparently this island is our next destination, Yusuke.";
					mensaje_linea_3 = "Are you ready to go?.";
				}
				//mensaje 
				if(num_mensaje == 19){
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : ";
					mensaje_linea_2 = "Let's do it!!!";
					mensaje_linea_3 = "";
				}
			}//fin idioma inglés
		}
		
		
		//la historia termina porque hay un numero máximo de mensajes
		if(num_mensaje>19){
			num_mensaje = 19;
			termino_leer = true;
		}
		
		
		// Yusuke's walker only gets past index 5 after termino_leer is set, so index 7 means he
		// has finished the dialogue and passed his waypoint at index 6.
		if(WaypointYusukeHistoria7.currentWaypoint == 7){
			//guarda la variable que le dice a ScriptCargarJuego que puede permitir volver a la ciudad
			ScriptCargarJuego.saliendoLibreriaPortuaria = true;
			//avisa a ScriptCargarJuego en qué slot se encuentra el save game, para guardar datos relevantes.
			//Tambien carga la nueva escena
			if(ScriptCargarJuego.jugandoPartidaSlot1 == true){
				// Each slot flag is checked on its own. For each one that is set, 10 is written
				// under that slot's key before the loading scene is requested.
				PlayerPrefs.SetInt("CapituloFinalizadoS1", 10);
				Application.LoadLevel("LoadingRoom");
			}
			if(ScriptCargarJuego.jugandoPartidaSlot2 == true){
				PlayerPrefs.SetInt("CapituloFinalizadoS2", 10);
				Application.LoadLevel("LoadingRoom");
			}
			if(ScriptCargarJuego.jugandoPartidaSlot3 == true){
				PlayerPrefs.SetInt("CapituloFinalizadoS3", 10);
				Application.LoadLevel("LoadingRoom");
			}
		}				
		
		
		if(Input.touches.Length <= 0) {
			//No Input.
		} else {			
			if (puede_leer){
				// Every touch that begins this frame adds one, so two fingers landing together
				// skip a message.
				for(var no = 0; no < Input.touchCount; no++) {	
					if (Input.GetTouch(no).phase == TouchPhase.Began) {
						num_mensaje++;
					}
				}	
			}
		}	
		
		
		// After the level's first second, reading is switched on whenever Yusuke is not walking.
		// This starts message 1 and brings the box back when he stops beside Abel.
		if(Time.timeSinceLevelLoad>=1 && WaypointYusukeHistoria7.wp_activo==false){
			puede_leer = true;
		}
		
	}
	
	public void  OnGUI (){
		//variable true
		
		estilo_letras.normal.background = background_text;
		// Sizes scale with screen width. At 1280 pixels the font is about 51 and the left padding
		// 256, which clears the 243-pixel portrait square at the left edge.
		estilo_letras.fontSize = (int)(Screen.width * 0.1f / 2.5f);
		estilo_letras.padding.left = (int)(Screen.width * 0.2f);
		estilo_letras.alignment = TextAnchor.MiddleLeft;
		if(puede_leer == true){
			GUILayout.BeginArea (new Rect (0,0,Screen.width, Screen.height * 0.3f));
			GUILayout.Label (nombre_persona + "\n" + mensaje_linea_2 + "\n" + mensaje_linea_3, estilo_letras, GUILayout.Width(Screen.width), GUILayout.Height(Screen.height * 0.3f));
			GUILayout.EndArea();
			
			// Both areas cover the top 30% of the screen from the origin. The portrait box is laid
			// out after the label, so it is drawn over the label's left side, in the space the
			// padding keeps free.
			GUILayout.BeginArea (new Rect (0,0,Screen.width, Screen.height * 0.3f));
			GUILayout.Box ("", fondo_boxes, GUILayout.Width(Screen.width * 0.19f), GUILayout.Height(Screen.width * 0.19f)); 
			GUILayout.EndArea();
		}
	}
	
	/// <summary>
	/// Searches for the component named ScriptCargarJuego on the object tagged SaveLoadGame, only
	/// while the field is unset.
	/// </summary>
	public void  BuscarScripts (){
		if(!ScriptCargarJuego)
			ScriptCargarJuego = (ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
	}
}
