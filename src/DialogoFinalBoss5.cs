/*
 * Plays Yusuke's three-line monologue after the boss fight, starting one second after the level
 * loads and advancing on each new touch. A tap past the third line hides the panel and sets
 * WPYusukeFinalBoss5.wp_activo. When that walker reaches waypoint 3, the script sets
 * historiaCapitulo10 and loads "LoadingRoom". OnGUI uses the same panel and portrait layout as the
 * boss intro.
 */
using UnityEngine;

public class DialogoFinalBoss5 : MonoBehaviour {
	public WPYusukeFinalBoss5 WPYusukeFinalBoss5;
	public ScriptCargarJuego ScriptCargarJuego;
	
	public Texture2D cara_yusuke_normal,cara_yusuke_triste;
	public Texture2D background_text;
	
	public GUIStyle fondo_boxes;
	public GUIStyle estilo_letras;
	
	public string nombre_persona,mensaje_linea_2,mensaje_linea_3;
	public int num_mensaje=1;
	public bool leer_historia,termino_dialogo;

	// Use this for initialization
	void Start () {
		InvokeRepeating ("BuscarScripts", 0, 0);
	}
	
	// Update is called once per frame
	void Update () {
		// termino_dialogo stops this check from turning reading back on after the clamp below has
		// hidden the panel.
		if(Time.timeSinceLevelLoad>=1 && !termino_dialogo)
			leer_historia=true;
		
		if(ScriptCargarJuego!=null){
			if(!ScriptCargarJuego.ingles){
				//TEXTOS EN ESPAÑOL ///////////////////////////////////////////
				if(num_mensaje==1){
					fondo_boxes.normal.background=cara_yusuke_normal;
					nombre_persona="Yusuke: ";
					mensaje_linea_2="Ahora tengo el elemento viento. Con este ya son 4 los";
					mensaje_linea_3="elementos que he logrado reunir.";
				}
				if(num_mensaje==2){
					fondo_boxes.normal.background=cara_yusuke_triste;
					nombre_persona="Yusuke: ";
					mensaje_linea_2="Pero sin la guía del sabio ermitaño no sé que más hacer.";
					mensaje_linea_3="";
				}
				if(num_mensaje==3){
					fondo_boxes.normal.background=cara_yusuke_triste;
					nombre_persona="Yusuke: ";
					mensaje_linea_2="Regresaré con el alcalde para que me dé consejo.";
					mensaje_linea_3="";
					termino_dialogo=true;
				}
			}//TERMINAN TEXTOS EN ESPAÑOL...
			
			//TEXTOS EN INGLES ///////////////////////////////////////////
			if(ScriptCargarJuego.ingles==true){
				if(num_mensaje==1){
					fondo_boxes.normal.background=cara_yusuke_normal;
					nombre_persona="Yusuke: ";
					mensaje_linea_2="Now I have the wind element. With this already are";
					mensaje_linea_3="4 elements that I've managed to put together.";
				}
				if(num_mensaje==2){
					fondo_boxes.normal.background=cara_yusuke_triste;
					nombre_persona="Yusuke: ";
					mensaje_linea_2="But without the guidance of the sage hermit, I don't";
					mensaje_linea_3="know that else to do.";
				}
				if(num_mensaje==3){
					fondo_boxes.normal.background=cara_yusuke_triste;
					nombre_persona="Yusuke: ";
					mensaje_linea_2="I'll be back with the mayor to advise me.";
					mensaje_linea_3="";
					termino_dialogo=true;
				}
			}//TERMINAN TEXTOS EN INGLES...
		}
			
			// The fourth tap ends the monologue: the index is held at 3, taps stop counting, and
			// Yusuke's waypoint walk is enabled.
			if(num_mensaje>3){
				num_mensaje=3;
				leer_historia=false;
				WPYusukeFinalBoss5.wp_activo=true;
			}
		// This check runs every frame regardless of the dialogue, and it uses ScriptCargarJuego
		// without the null guard used above.
		if(WPYusukeFinalBoss5.currentWaypoint==3){
			ScriptCargarJuego.historiaCapitulo10=true;
			Application.LoadLevel("LoadingRoom");
		}
		
		// Each touch that began this frame advances one line.
		if(Input.touches.Length>0){
			if(leer_historia==true){
				for( int i=0; i<Input.touchCount; i++ ){
					if( Input.GetTouch(i).phase == TouchPhase.Began ){
						num_mensaje+=1;
					}
				}
			}
		}
	}//TERMINA UPDATE...

	/// <summary>
	/// Font size is 4% of the screen width, and the 20% left padding clears the 19%-wide portrait
	/// box drawn over the top 30% strip.
	/// </summary>
	void OnGUI(){
		estilo_letras.normal.background=background_text;
		estilo_letras.fontSize=(int) (Screen.width*0.1f/2.5f);
		estilo_letras.padding.left=(int)(Screen.width*0.2f);
		estilo_letras.alignment=TextAnchor.MiddleLeft;
		
		if(leer_historia==true){
			GUILayout.BeginArea (new Rect(0,0,Screen.width,Screen.height*0.3f));
			GUILayout.Label (nombre_persona+"\n"+mensaje_linea_2+"\n"+mensaje_linea_3,estilo_letras,            
			                 GUILayout.Width(Screen.width),
			                 GUILayout.Height(Screen.height*0.3f));
			GUILayout.EndArea();		
			
			GUILayout.BeginArea (new Rect(0,0,Screen.width,Screen.height*0.3f));
			GUILayout.Box("",fondo_boxes,
			              GUILayout.Width(Screen.width*0.19f),
			              GUILayout.Height(Screen.width*0.19f));
			GUILayout.EndArea();		
		}
	}
	
	void BuscarScripts(){
		if(ScriptCargarJuego==null)
			ScriptCargarJuego=(ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
	}
}
