/*
 * Shows Yusuke's two-message monologue after the fire boss, then starts an NPC walk and, when it
 * reaches index 3, marks the story flags and stores 9 in the active slot's PlayerPrefs key before
 * loading LoadingRoom. Update drives the flow: a one-second delay enables reading, taps advance
 * num_mensaje, and passing the last message sets activarwp on the linked waypointTerminoBoss3.
 * ScriptCargarJuego, found by tag in Check4player, supplies the language, chapter and slot flags;
 * capitulo_finalizado is not changed here.
 */
using UnityEngine;

[System.Serializable]
public class ScriptLeerHistoriaBoss3 : MonoBehaviour
{
	public Texture2D cara_yusuke_normal;
	
	public Texture2D background_text;
	
	public GUIStyle fondo_boxes;
	
	public GUIStyle estilo_letras;
	
	public string nombre_persona;
	
	public string mensaje_linea_2;
	
	public string mensaje_linea_3;
	
	public int num_mensaje = 1;
	
	public waypointTerminoBoss3 waypointTerminoBoss3;
	
	public ScriptCargarJuego ScriptCargarJuego;
	
	public bool puede_leer = false;

	public bool termino_conversacion = false;
	
	
	public virtual void  Start (){
		// Resets time scale to 1 so the delay and the walk run at normal speed.
		Time.timeScale=1;
		InvokeRepeating ("Check4player",0,0f);
	}
	
	public virtual void  Update (){	
		

		// Text appears one second after the level loads; termino_conversacion keeps it hidden once
		// the talk is over.
		if(Time.timeSinceLevelLoad>1 && !termino_conversacion)
			puede_leer=true;
		
        if(ScriptCargarJuego){
			if(ScriptCargarJuego.ingles==false){
				if(num_mensaje==1){
					fondo_boxes.normal.background =cara_yusuke_normal;
					nombre_persona="Yusuke : ";
					mensaje_linea_2="¡Bien!, tengo el elemento fuego, pero sigo sin saber";
					mensaje_linea_3="a que se refería con eso de la profecía.";
				}
				if(num_mensaje==2){
					fondo_boxes.normal.background =cara_yusuke_normal;
					nombre_persona="Yusuke : ";
					mensaje_linea_2="Una vez más debo volver con el ermitaño y contarle";
					mensaje_linea_3="sobre lo que me hablo el hechicero.";
				}
				
			}
			
			if(ScriptCargarJuego.ingles==true){
				if(num_mensaje==1){
					fondo_boxes.normal.background =cara_yusuke_normal;
					nombre_persona="Yusuke : ";
					mensaje_linea_2="Nice!, I have the element of FIRE, but I still don't know";
					mensaje_linea_3="what dealt with that of prophecy.";
				}
				if(num_mensaje==2){
					fondo_boxes.normal.background =cara_yusuke_normal;
					nombre_persona="Yusuke : ";
					mensaje_linea_2="Once again I must return with the hermit and tell ";
					mensaje_linea_3="him about what spoke to me the sorcerer.";
				}
				
			}			
		}
	
		
		// Checked before this frame's taps, so the tap past the second message ends the talk on
		// the following frame.
		if(num_mensaje>2){
			num_mensaje=2;
			waypointTerminoBoss3.activarwp=true;
			termino_conversacion=true;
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
		
		// Holds while the walker sits at index 3, i.e. after passing its own start and indices 1
		// and 2.
		if(waypointTerminoBoss3.currentWaypoint==3){
			ScriptCargarJuego.historiaCapitulo5=true;
			ScriptCargarJuego.terminandoBoss3=false;
			
			if(ScriptCargarJuego.jugandoPartidaSlot1==true ){
				// The same value goes to whichever slot flag is set before the loading scene is
				// requested.
				PlayerPrefs.SetInt("CapituloFinalizadoS1",9);
				Application.LoadLevel("LoadingRoom");
			}
			
			if(ScriptCargarJuego.jugandoPartidaSlot2==true ){
				PlayerPrefs.SetInt("CapituloFinalizadoS2",9);
				Application.LoadLevel("LoadingRoom");
			}
			
			if(ScriptCargarJuego.jugandoPartidaSlot3==true ){
				PlayerPrefs.SetInt("CapituloFinalizadoS3",9);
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
	public virtual void  Check4player (){
		if(!ScriptCargarJuego)
			ScriptCargarJuego=(ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
	}
}
