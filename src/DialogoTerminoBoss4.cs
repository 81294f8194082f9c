/*
 * Plays the four-message conversation after the fourth boss, then walks a character away and
 * records the chapter as finished. The box opens one second after the level loads and taps advance
 * it. Past the last message the walker script is activated and the box closes for good. When the
 * walker's currentWaypoint reaches 3, the save/load component is updated, the chapter value is
 * stored for each active save slot, and the loading room is loaded.
 */
using UnityEngine;
public class DialogoTerminoBoss4 : MonoBehaviour {
	
	//Scripts con el que nos conectamos
	public ScriptCargarJuego ScriptCargarJuego;
	public waypointTerminoBoss4 waypointTerminoBoss4;
	//personajes
	public Texture2D cara_yusuke_normal;
	public Texture2D cara_yusuke_feliz;
	public Texture2D cara_abel_normal;

	//textos
	public Texture2D background_text;
	public GUIStyle fondo_boxes;
	public GUIStyle estilo_letras;
	public string nombre_persona="";
	public string mensaje_linea_2="";
	public string mensaje_linea_3="";

	//controles
	public int num_mensaje=1;
	public bool puede_leer;
	/// <summary>
	/// Once true, the one-second rule stops reopening the box, so it stays hidden after the last
	/// message.
	/// </summary>
	public bool conversacion_terminada;	
	
	// Use this for initialization
	public void Start () {
		
		InvokeRepeating("BuscarScripts",0,0);
	}
	
	// Update is called once per frame
	public void Update () {
		
		
		if(Time.timeSinceLevelLoad>1){
			if(conversacion_terminada!=true){
				puede_leer=true;
			}
		}

		if(ScriptCargarJuego){
			
			if(ScriptCargarJuego.ingles==false){
				// Text is chosen before the end check and tap counting, so a tap shows its new
				// message on the next frame.
				if(num_mensaje==1){
					fondo_boxes.normal.background=cara_yusuke_normal;
					nombre_persona="Yusuke : ";
					mensaje_linea_2="Ufff por poco y no lo contamos, esos remolinos si que";
					mensaje_linea_3="eran un problema.";
					
				}
				if(num_mensaje==2){
					fondo_boxes.normal.background=cara_abel_normal;
					nombre_persona="Abel : ";
					mensaje_linea_2="No hay tiempo para relajarnos, debemos seguir buscando";
					mensaje_linea_3="los elementos y con este sólo nos faltan 2.";
					
				}
			
				if(num_mensaje==3){
					fondo_boxes.normal.background=cara_abel_normal;
					nombre_persona="Abel : ";
					mensaje_linea_2="Lo mejor que podemos hacer es regresar a Ciudad ";
					mensaje_linea_3="Portuaria y buscar más información en la biblioteca.";
					
				}
				
				if(num_mensaje==4){
					fondo_boxes.normal.background=cara_yusuke_feliz;
					nombre_persona="Yusuke : ";
					mensaje_linea_2="Entonces vamos!!!!";
					mensaje_linea_3="";
					
				}

			}
			
			if(ScriptCargarJuego.ingles==true){
				if(num_mensaje==1){
					fondo_boxes.normal.background=cara_yusuke_normal;
					nombre_persona="Yusuke : ";
					mensaje_linea_2="Wow, these whirlpools gives me creep, those was a";
					mensaje_linea_3="big trouble.";
					
				}
				if(num_mensaje==2){
					fondo_boxes.normal.background=cara_abel_normal;
					nombre_persona="Abel : ";
					mensaje_linea_2="There is no time to relax, we must continue to look";
					mensaje_linea_3="for the elements, so now we only missing 2.";
					
				}
				
				if(num_mensaje==3){
					fondo_boxes.normal.background=cara_abel_normal;
					nombre_persona="Abel : ";
					mensaje_linea_2="The best thing we can do is return to Port City and";
					mensaje_linea_3="search in the library for more information.";
					
				}
				
				if(num_mensaje==4){
					fondo_boxes.normal.background=cara_yusuke_feliz;
					nombre_persona="Yusuke : ";
					mensaje_linea_2="So Let's go!!!";
					mensaje_linea_3="";
					
				}
				
			}
			
		}
		
		// A tap past message 4 lands here on the next frame; the counter is put back to 4 and the
		// walker takes over.
		if(num_mensaje>4){
			num_mensaje=4;
			waypointTerminoBoss4.activarwp=true;
			conversacion_terminada=true;
			puede_leer=false;
		}

		//Lo de tocar la pantalla
		if(Input.touches.Length<=0)
		{
			
		} else{
			if(puede_leer==true){
				for(var i =0;i<Input.touchCount;i++)
				{
					if(Input.GetTouch(i).phase == TouchPhase.Began)
					{
						num_mensaje+=1;
					}
				}	
			}
		}
		// currentWaypoint becomes 3 once the walker reaches waypoint[2]; this is checked every
		// frame, even before activarwp is set.
		if(waypointTerminoBoss4.currentWaypoint==3){
			ScriptCargarJuego.historiaCapitulo9=true;
			ScriptCargarJuego.terminandoBoss4=false;
			// Each slot flag is checked separately, so if more than one is true each slot's key is
			// written and LoadLevel is called more than once.
			if(ScriptCargarJuego.jugandoPartidaSlot1==true){
				PlayerPrefs.SetInt("CapituloFinalizadoS1",12);//12=capitulo9
				Application.LoadLevel("LoadingRoom");
			}
			if(ScriptCargarJuego.jugandoPartidaSlot2==true){
				PlayerPrefs.SetInt("CapituloFinalizadoS2",12);//12=capitulo9
				Application.LoadLevel("LoadingRoom");
			}
			if(ScriptCargarJuego.jugandoPartidaSlot3==true){
				PlayerPrefs.SetInt("CapituloFinalizadoS3",12);//12=capitulo9
				Application.LoadLevel("LoadingRoom");
			}

		}
	}
	
	public void OnGUI () {
		
		estilo_letras.normal.background=background_text;
		// Font is 4% of screen width, and the 20% left padding leaves room for the portrait. Both
		// areas start at the top of the screen here, so the text covers the top 30% and the
		// portrait sits in its top-left corner.
		estilo_letras.fontSize=(int)(Screen.width*0.1f/2.5f);
		estilo_letras.padding.left=(int)(Screen.width*0.2f);
		estilo_letras.alignment=TextAnchor.MiddleLeft;
		
		if(puede_leer==true){
			GUILayout.BeginArea (new Rect (0,0,Screen.width,Screen.height*0.3f));
			GUILayout.Label(nombre_persona+"\n"+mensaje_linea_2+"\n"+mensaje_linea_3,estilo_letras,GUILayout.Width(Screen.width),GUILayout.Height(Screen.height*0.3f));
			
			GUILayout.EndArea ();
			
			
			
			GUILayout.BeginArea (new Rect (0,0,Screen.width,Screen.height*0.3f));
			GUILayout.Box("",fondo_boxes,GUILayout.Width(Screen.width*0.19f),GUILayout.Height(Screen.width*0.19f));
			
			
			
			GUILayout.EndArea ();
		}
		
	}
	
	public void BuscarScripts () {
		if(!ScriptCargarJuego){
			ScriptCargarJuego=(ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		}
		
	}
}
