/*
 * Plays the boss-5 intro cutscene once WPYusukeBoss5 reaches waypoint 3. It shows eleven dialogue
 * lines in Spanish or English, chosen by ScriptCargarJuego.ingles, and each new touch moves to the
 * next line. Some lines also switch scene objects: the explosion, the emote signs, Yusuke's
 * estado1 and Abel's fade. After the last line it sets entrandoBoss5 and loads "LoadingRoom".
 * Update fills the speaker, text and portrait fields each frame, and OnGUI draws them.
 */
using UnityEngine;

public class ConversacionBoss5 : MonoBehaviour {
	
	public WPYusukeBoss5 WPYusukeBoss5;
	public WPAbelBoss5 WPAbelBoss5;
	public ScriptCargarJuego ScriptCargarJuego;
	
	public Texture2D cara_yusuke_normal;
	public Texture2D cara_abel_normal,cara_abel_triste;
	public Texture2D cara_yusuke_triste,cara_yusuke_molesto;
	public Texture2D cara_hechizero_normal;
	public Texture2D background_text;
	
	/// <summary>
	/// Its normal.background is swapped on every line to the speaking character's face, so the box
	/// drawn in OnGUI acts as the portrait.
	/// </summary>
	public GUIStyle fondo_boxes;
	public GUIStyle estilo_letras;
	
	/// <summary>
	/// These are rewritten every frame from num_mensaje, and OnGUI joins them with newlines into
	/// one label.
	/// </summary>
	public string nombre_persona,mensaje_linea_2,mensaje_linea_3;
	public int num_mensaje=1;
	/// <summary>
	/// leer_historia controls both touch advancement and drawing, so while it is false, taps do not
	/// skip lines.
	/// </summary>
	public bool termino_dialogo,leer_historia;
	
	public GameObject explosion_boss5;
	
	// Use this for initialization
	void Start () {
		InvokeRepeating ("BuscarScripts", 0, 0);
	}
	
	// Update is called once per frame
	void Update () {
		// Reading turns on only while Yusuke is at waypoint 3 and termino_dialogo is false; once
		// termino_dialogo is true at that waypoint, reading turns off.
		if(WPYusukeBoss5.currentWaypoint==3 && !termino_dialogo)
			leer_historia=true;
		if(WPYusukeBoss5.currentWaypoint==3 && termino_dialogo==true)
			leer_historia=false;
		
		
		// Until BuscarScripts finds ScriptCargarJuego, no line is applied and the strings keep
		// whatever values they had.
		if(ScriptCargarJuego!=null){
			if(!ScriptCargarJuego.ingles){
				//TEXTOS EN ESPAÑOL ///////////////////////////////////////////
				if(num_mensaje==1){
					fondo_boxes.normal.background=cara_hechizero_normal;
					nombre_persona="Hechicero Viento: ";
					mensaje_linea_2="Bienvenidos sean, el niño de la profecía y el traidor a su";
					mensaje_linea_3="propia causa.";
				}
				if(num_mensaje==2){
					WPYusukeBoss5.signo_interrogacion.SetActive(true);
					WPAbelBoss5.signo_interrogacion.SetActive(true);
					fondo_boxes.normal.background=cara_abel_normal;
					nombre_persona="Abel: ";
					mensaje_linea_2="¿Traidor a su propia causa?.";
					mensaje_linea_3="¿Qué estás insinuando?...";
				}
				if(num_mensaje==3){
					WPYusukeBoss5.signo_interrogacion.SetActive(false);
					WPAbelBoss5.signo_interrogacion.SetActive(false);
					fondo_boxes.normal.background=cara_hechizero_normal;
					nombre_persona="Hechicero Viento: ";
					mensaje_linea_2="Jajaja!!! Por lo visto, vivir tanto tiempo con los humanos";
					mensaje_linea_3="ha borrado los recuerdos de quién eres.";
				}
				if(num_mensaje==4){
					fondo_boxes.normal.background=cara_hechizero_normal;
					nombre_persona="Hechicero Viento: ";
					mensaje_linea_2="Pero ese no es problema para mí. Déjame refrescarte la";
					mensaje_linea_3="memoria. ¡¡¡Jajaja!!!";
				}
				if(num_mensaje==5){
					fondo_boxes.normal.background=cara_hechizero_normal;
					nombre_persona="Hechicero Viento: ";
					mensaje_linea_2="¡¡¡Toma esto!!!";
					mensaje_linea_3="";
					explosion_boss5.SetActive(true);
					WPYusukeBoss5.estado1=true;
				}
				if(num_mensaje==6){
					fondo_boxes.normal.background=cara_abel_triste;
					nombre_persona="Abel: ";
					mensaje_linea_2="¡¡¡Hmm!!! ¿Qué me sucede?.";
					mensaje_linea_3="¡¡!!!!!!!¡Ahhhhhh.............!!!!!!!!!!!!";
					// Setting this makes WPAbelBoss5 lerp Abel's sprite toward transparent every
					// frame from here on.
					WPAbelBoss5.desvanecimiento=true;
				}
				if(num_mensaje==7){
					fondo_boxes.normal.background=cara_yusuke_triste;
					nombre_persona="Yusuke: ";
					mensaje_linea_2="¡¡¡Abeeeeeeeeeeeel!!!";
					mensaje_linea_3="Sabio ermitaño, qué te ha sucedido...";
					explosion_boss5.SetActive(false);
				}
				if(num_mensaje==8){
					fondo_boxes.normal.background=cara_yusuke_molesto;
					nombre_persona="Yusuke: ";
					mensaje_linea_2="¡Qué le has hecho a mi amigo!... regrésalo ahora mismo...";
					mensaje_linea_3="";
					WPYusukeBoss5.estado1=false;
					// The annoyed sign is activated here, and nothing in this class deactivates
					// it.
					WPYusukeBoss5.signo_molesto.SetActive(true);
				}
				if(num_mensaje==9){
					fondo_boxes.normal.background=cara_hechizero_normal;
					nombre_persona="Hechicero Viento: ";
					mensaje_linea_2="¡¡¡Jajaja!!!. No te preocupes por él, ahora está en un";
					mensaje_linea_3="lugar mejor. ¡¡¡Jajaja!!!...";
				}
				if(num_mensaje==10){
					fondo_boxes.normal.background=cara_yusuke_molesto;
					nombre_persona="Yusuke: ";
					mensaje_linea_2="¡¡¡Maldito!!!";
					mensaje_linea_3="¡¡¡Vengaré su muerte!!!";
				}
				if(num_mensaje==11){
					fondo_boxes.normal.background=cara_hechizero_normal;
					nombre_persona="Hechicero Viento: ";
					mensaje_linea_2="Veamos qué es lo que puedes hacer dichoso niño de la";
					mensaje_linea_3="profecía.";
				}
			}//TERMINAN TEXTOS EN ESPAÑOL...
			
			//TEXTOS EN INGLES ///////////////////////////////////////////
			if(ScriptCargarJuego.ingles==true){
				// The English block repeats the same eleven steps and side effects as the Spanish
				// one, so a change to one language must be copied to the other.
				if(num_mensaje==1){
					fondo_boxes.normal.background=cara_hechizero_normal;
					nombre_persona="Wind Sorcerer: ";
					mensaje_linea_2="Welcome, the child of the prophecy and the traitor ";
					mensaje_linea_3="to his own cause.";
				}
				if(num_mensaje==2){
					WPYusukeBoss5.signo_interrogacion.SetActive(true);
					WPAbelBoss5.signo_interrogacion.SetActive(true);
					fondo_boxes.normal.background=cara_abel_normal;
					nombre_persona="Abel: ";
					mensaje_linea_2="Traitor to his own cause?. ";
					mensaje_linea_3="What are you insinuating?...";
				}
				if(num_mensaje==3){
					WPYusukeBoss5.signo_interrogacion.SetActive(false);
					WPAbelBoss5.signo_interrogacion.SetActive(false);
					fondo_boxes.normal.background=cara_hechizero_normal;
					nombre_persona="Wind Sorcerer: ";
					mensaje_linea_2="Hahaha!!! Apparently, live so long with the humans";
					mensaje_linea_3="has erased the memories of who you are.";
				}
				if(num_mensaje==4){
					fondo_boxes.normal.background=cara_hechizero_normal;
					nombre_persona="Wind Sorcerer: ";
					mensaje_linea_2="But that is not problem for me. Let me refresh your";
					mensaje_linea_3="memory. Hahaha!!";
				}
				if(num_mensaje==5){
					fondo_boxes.normal.background=cara_hechizero_normal;
					nombre_persona="Wind Sorcerer: ";
					mensaje_linea_2="Take this!!!";
					mensaje_linea_3="";
					explosion_boss5.SetActive(true);
					WPYusukeBoss5.estado1=true;
				}
				if(num_mensaje==6){
					fondo_boxes.normal.background=cara_abel_triste;
					nombre_persona="Abel: ";
					mensaje_linea_2="Hmm!!!... What is happen to me?";
					mensaje_linea_3="Ahhhhhh.............!!!!!!!!!!!";
					WPAbelBoss5.desvanecimiento=true;
				}
				if(num_mensaje==7){
					fondo_boxes.normal.background=cara_yusuke_triste;
					nombre_persona="Yusuke: ";
					mensaje_linea_2="Abeeeeeeeeeeeel!!!";
					mensaje_linea_3="Sage hermit, what has happened to you?...";
					explosion_boss5.SetActive(false);
				}
				if(num_mensaje==8){
					fondo_boxes.normal.background=cara_yusuke_molesto;
					nombre_persona="Yusuke: ";
					mensaje_linea_2="What've done you to my friend!... bring him back";
					mensaje_linea_3="right now...";
					WPYusukeBoss5.estado1=false;
					WPYusukeBoss5.signo_molesto.SetActive(true);
				}
				if(num_mensaje==9){
					fondo_boxes.normal.background=cara_hechizero_normal;
					nombre_persona="Wind Sorcerer: ";
					mensaje_linea_2="Hahaha!!! Don't worry for him, he is in a better place";
					mensaje_linea_3="now. Hahaha!!!...";
				}
				if(num_mensaje==10){
					fondo_boxes.normal.background=cara_yusuke_molesto;
					nombre_persona="Yusuke: ";
					mensaje_linea_2="You bastard!!!";
					mensaje_linea_3="I'll avenge his death!!!";
				}
				if(num_mensaje==11){
					fondo_boxes.normal.background=cara_hechizero_normal;
					nombre_persona="Wind Sorcerer: ";
					mensaje_linea_2="Let's see what you can do, insolent child of the prophecy.";
					mensaje_linea_3="";
				}
			}//TERMINAN TEXTOS EN INGLES...
		}
			
			if(num_mensaje>11){
				num_mensaje=11;
				ScriptCargarJuego.entrandoBoss5=true;
				Application.LoadLevel("LoadingRoom");
		}//TERMINAN TEXTOS///////////////////////////////////
		
		if(Input.touches.Length>0){
			if(leer_historia==true){
				// Every touch that began this frame adds one, so two fingers landing together
				// advance two lines, for example from 4 straight to 6.
				for( int i=0; i<Input.touchCount; i++ ){
					if( Input.GetTouch(i).phase == TouchPhase.Began ){
						num_mensaje+=1;
					}
				}
			}
		}
	}//TERMINA UPDATE...
	
	void OnGUI(){
		estilo_letras.normal.background=background_text;
		// Font size is 4% of the screen width; on an 800-pixel-wide screen that is
		// (int)(800*0.1/2.5) = 32.
		estilo_letras.fontSize=(int) (Screen.width*0.1f/2.5f);
		// The left padding of 20% of the width (160 px at 800) leaves room for the portrait, which
		// is 19% wide (152 px).
		estilo_letras.padding.left=(int)(Screen.width*0.2f);
		estilo_letras.alignment=TextAnchor.MiddleLeft;
		
		if(leer_historia==true){
			GUILayout.BeginArea (new Rect(0,0,Screen.width,Screen.height*0.3f));
			GUILayout.Label (nombre_persona+"\n"+mensaje_linea_2+"\n"+mensaje_linea_3,estilo_letras,            
			                 GUILayout.Width(Screen.width),
			                 GUILayout.Height(Screen.height*0.3f));
			GUILayout.EndArea();		
			
			// The portrait box is drawn after the label in the same top strip (30% of the height),
			// so it lands on top of the text background.
			GUILayout.BeginArea (new Rect(0,0,Screen.width,Screen.height*0.3f));
			GUILayout.Box("",fondo_boxes,
			              GUILayout.Width(Screen.width*0.19f),
			              GUILayout.Height(Screen.width*0.19f));
			GUILayout.EndArea();		
		}
	}
	
	/// <summary>
	/// Looks up the component on the object tagged "SaveLoadGame" only while the field is still
	/// empty.
	/// </summary>
	void BuscarScripts(){
		if(ScriptCargarJuego==null)
			ScriptCargarJuego=(ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
	}
}
