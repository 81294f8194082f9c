/*
 * Shows Yusuke's two-message monologue after the second boss, then starts an NPC walk and, when
 * that walk reaches index 3, records chapter 6 for the active save slot and loads LoadingRoom.
 * Update drives the whole flow: a one-second delay enables reading, taps advance num_mensaje, and
 * passing the last message sets activarwp on the linked waypointTerminoBoss2. ScriptCargarJuego,
 * found by tag in BuscarScripts, supplies the language, chapter and slot flags.
 */
using UnityEngine;

[System.Serializable]
public class ScriptLeerHistoriaBoss2 : MonoBehaviour
{
	public Texture2D cara_yusuke_normal;
	
	public Texture2D background_text;
	
	public GUIStyle fondo_boxes;
	
	public GUIStyle estilo_letras;
	
	public string nombre_persona;
	
	public string mensaje_linea_2;
	
	public string mensaje_linea_3;
	
	public int num_mensaje = 1;
	
	public waypointTerminoBoss2 waypointTerminoBoss2;
	
	public ScriptCargarJuego ScriptCargarJuego;
	
	public bool puede_leer = false;

	public bool termino_leer = false;
	
	
	public virtual void  Start (){
		// Resets time scale to 1 so the delay and the walk run at normal speed.
		Time.timeScale=1;
		InvokeRepeating ("BuscarScripts",0,0f);
	}
	
	public virtual void  Update (){	

		// Waits one second after the level loads before showing text; termino_leer keeps it from
		// reopening once the talk is over.
		if(Time.timeSinceLevelLoad>1 && !termino_leer)
			puede_leer=true;
		
		if(ScriptCargarJuego){
			if(ScriptCargarJuego.ingles==false){
				if(num_mensaje==1){
					fondo_boxes.normal.background =cara_yusuke_normal;
					nombre_persona="Yusuke : ";
					mensaje_linea_2="¿Hijo de la sangre?... ¿De qué rayos hablaba esa bruja?...";
					mensaje_linea_3="de todos modos debería regresar con el ermitaño para";
				}
				if(num_mensaje==2){
					fondo_boxes.normal.background =cara_yusuke_normal;
					nombre_persona="Yusuke : ";
					mensaje_linea_2="saber si logró averiguar algo más.";
					mensaje_linea_3="";
				}
				
			}
			
			if(ScriptCargarJuego.ingles==true){
				if(num_mensaje==1){
					fondo_boxes.normal.background =cara_yusuke_normal;
					nombre_persona="Yusuke : ";
					mensaje_linea_2="Son of the blood?... What talk about that sorcercer?...";
					mensaje_linea_3="I think that I should return with the hermit to know";
				}
				if(num_mensaje==2){
					fondo_boxes.normal.background =cara_yusuke_normal;
					nombre_persona="Yusuke : ";
					mensaje_linea_2="if he find something more about Drawde.";
					mensaje_linea_3="";
				}
				
			}			
		}
		
		
		// Checked before this frame's taps are counted, so the tap past the second message ends
		// the talk on the next frame.
		if(num_mensaje>2){
			num_mensaje=2;
			waypointTerminoBoss2.activarwp=true;
			termino_leer=true;
			puede_leer=false;
		}
		
		if(Input.touches.Length>0)
		{
			if(puede_leer==true){
				for(var i=0;i<Input.touchCount;++i){
					if (Input.GetTouch(i).phase == TouchPhase.Began) {
						num_mensaje++;
					}
				}
			}
		}

		// Holds each frame the walker is at index 3; because waypoint[0] is the walker's own
		// position, this follows passing indices 1 and 2.
		if(waypointTerminoBoss2.currentWaypoint==3){
			ScriptCargarJuego.historiaCapitulo4=true;
			ScriptCargarJuego.terminandoBoss2=false;
			// The chapter value is stored on the save object and in the PlayerPrefs key of
			// whichever slot flag is set.
			ScriptCargarJuego.capitulo_finalizado=6;
			
			if(ScriptCargarJuego.jugandoPartidaSlot1==true ){
				PlayerPrefs.SetInt("CapituloFinalizadoS1",6);
				Application.LoadLevel("LoadingRoom");
			}
			
			if(ScriptCargarJuego.jugandoPartidaSlot2==true ){
				PlayerPrefs.SetInt("CapituloFinalizadoS2",6);
				Application.LoadLevel("LoadingRoom");
			}
			
			if(ScriptCargarJuego.jugandoPartidaSlot3==true ){
				PlayerPrefs.SetInt("CapituloFinalizadoS3",6);
				Application.LoadLevel("LoadingRoom");
			}
			

			
		}
		
	}
	
	public virtual void  OnGUI (){
		
		estilo_letras.normal.background =background_text;
		estilo_letras.fontSize=(int)(Screen.width * 0.1f/2.5f);
		estilo_letras.padding.left=(int)(Screen.width*0.2f);
		estilo_letras.alignment=TextAnchor.MiddleLeft;
		
		if(puede_leer==true){
			GUILayout.BeginArea(new Rect(0,0,Screen.width,Screen.height*0.3f));
			GUILayout.Label(nombre_persona+"\n"+mensaje_linea_2+"\n"+mensaje_linea_3,estilo_letras,GUILayout.Width(Screen.width),GUILayout.Height(Screen.height*0.3f));
			GUILayout.EndArea();
			
			
			GUILayout.BeginArea(new Rect(0,0,Screen.width, Screen.height*0.3f));
			GUILayout.Box ("", fondo_boxes, GUILayout.Width (Screen.width*0.19f), GUILayout.Height (Screen.width*0.19f));
			GUILayout.EndArea ();			
		}
	}
	
	/// <summary>
	/// Fills ScriptCargarJuego from the object tagged SaveLoadGame only while it is still unset.
	/// </summary>
	public virtual void  BuscarScripts (){
		if(!ScriptCargarJuego)
			ScriptCargarJuego=(ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
	}
}
