/*
 * Runs the two conversations on the way to the fourth boss and hands control to the walking
 * characters between them. The first conversation opens two seconds after the level loads. When it
 * ends, both walkers are switched on, and when they stop at index 3 they reopen the box, which now
 * shows the second conversation. Update picks the text for the current message, language flag and
 * active conversation, then checks for the end of a conversation, then counts taps. OnGUI only
 * draws what Update chose. When Yusuke's walker reaches index 4 the scene changes to the loading
 * room.
 */
using UnityEngine;
public class DialogoCaminoBoss4 : MonoBehaviour {
	
	//Scripts con el que nos conectamos
	public WPYusukeCaminoBoss4 WPYusukeCaminoBoss4;
	public WPAbelCaminoBoss4 WPAbelCaminoBoss4;
	public ScriptCargarJuego ScriptCargarJuego;
	//personajes
	public Texture2D cara_yusuke_normal;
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
	/// <summary>
	/// puede_leer both shows the box and lets taps advance it; the walker scripts also set it to
	/// true when they stop.
	/// </summary>
	public bool puede_leer;
	public bool primer_dialogo=false;
	public bool segundo_dialogo=false;

	// Use this for initialization
	public void Start () {
		primer_dialogo=true;
		// Repeatedly looks up the component on the object tagged SaveLoadGame; once it is found
		// later calls do nothing, and no text is chosen until then.
		InvokeRepeating("BuscarScripts",0,0);
	}
	
	// Update is called once per frame
	public void Update () {

		
		if(ScriptCargarJuego){
			
			if(ScriptCargarJuego.ingles==false){
				// Each message puts the speaker's portrait as the background of fondo_boxes, so
				// the box drawn in OnGUI shows whoever is talking.
				if(num_mensaje==1 && primer_dialogo==true){
					fondo_boxes.normal.background=cara_abel_normal;
					nombre_persona="Abel : ";
					mensaje_linea_2="WOW!!!! hemos caído hasta aquí, será mejor que abras";
					mensaje_linea_3="bien los ojos.";
					
				}
				if(num_mensaje==2 && primer_dialogo==true){
					fondo_boxes.normal.background=cara_yusuke_normal;
					nombre_persona="Yusuke : ";
					mensaje_linea_2="Sigamos explorando, tenemos que encontrar la salida.";
					mensaje_linea_3="";
					
				}
				if(num_mensaje==1 && segundo_dialogo==true){
					fondo_boxes.normal.background=cara_yusuke_normal;
					nombre_persona="Yusuke : ";
					mensaje_linea_2="Mira!!!, al parecer es un barco pirata.";
					mensaje_linea_3="¿Pero qué hace aquí?.";
					
				}
				if(num_mensaje==2 && segundo_dialogo==true){
					fondo_boxes.normal.background=cara_abel_normal;
					nombre_persona="Abel : ";
					mensaje_linea_2="Mmmm... ahora que recuerdo, me parece haber leído";
					mensaje_linea_3="que el barco de 'Pata de roble' desapareció después";
					
				}
				if(num_mensaje==3 && segundo_dialogo==true){
					fondo_boxes.normal.background=cara_abel_normal;
					nombre_persona="Abel : ";
					mensaje_linea_2="que él regreso de su aventura en esta isla... ";
					mensaje_linea_3="Probablemente estemos cerca de la bruja.";
					
				}
				
				if(num_mensaje==4 && segundo_dialogo==true){
					fondo_boxes.normal.background=cara_yusuke_normal;
					nombre_persona="Yusuke : ";
					mensaje_linea_2="Parece que el barco esta en buenas condiciones y";
					mensaje_linea_3="además esta armado con cañones. ";
					
				}
				if(num_mensaje==5 && segundo_dialogo==true){
					fondo_boxes.normal.background=cara_yusuke_normal;
					nombre_persona="Yusuke : ";
					mensaje_linea_2="Que te parece si lo utilizamos para seguir buscando.";
					mensaje_linea_3="";
					
				}
				if(num_mensaje==6 && segundo_dialogo==true){
					fondo_boxes.normal.background=cara_abel_normal;
					nombre_persona="Abel : ";
					mensaje_linea_2="Bueno entonces zarpemos.";
					mensaje_linea_3="";
					
				}
				
			}
			
			if(ScriptCargarJuego.ingles==true){
				if(num_mensaje==1 && primer_dialogo==true){
					fondo_boxes.normal.background=cara_abel_normal;
					nombre_persona="Abel : ";
					mensaje_linea_2="WOW! We have fallen too far, it will be best that you";
					mensaje_linea_3="keep open your eyes.";
					
				}
				if(num_mensaje==2 && primer_dialogo==true){
					fondo_boxes.normal.background=cara_yusuke_normal;
					nombre_persona="Yusuke : ";
					mensaje_linea_2="We must continue exploring, we have to find the exit.";
					mensaje_linea_3="";
					
				}
				if(num_mensaje==1 && segundo_dialogo==true){
					fondo_boxes.normal.background=cara_yusuke_normal;
					nombre_persona="Yusuke : ";
					mensaje_linea_2="Look!, it seems like a pirate ship.";
					mensaje_linea_3="But what does here?.";
					
				}
				if(num_mensaje==2 && segundo_dialogo==true){
					fondo_boxes.normal.background=cara_abel_normal;
					nombre_persona="Abel : ";
					mensaje_linea_2="Mmmm... now that I remember, I seems to have read";
					mensaje_linea_3="that 'Oak paw' boat disappeared after the return of";
					
				}
				if(num_mensaje==3 && segundo_dialogo==true){
					fondo_boxes.normal.background=cara_abel_normal;
					nombre_persona="Abel : ";
					mensaje_linea_2="his adventure in this island... ";
					mensaje_linea_3="We're probably close to the witch.";
					
				}
				
				if(num_mensaje==4 && segundo_dialogo==true){
					fondo_boxes.normal.background=cara_yusuke_normal;
					nombre_persona="Yusuke : ";
					mensaje_linea_2="It seems that the boat is in good condition and moreover";
					mensaje_linea_3="is armed with cannons.";
					
				}
				if(num_mensaje==5 && segundo_dialogo==true){
					fondo_boxes.normal.background=cara_yusuke_normal;
					nombre_persona="Yusuke : ";
					mensaje_linea_2="What you think if we use it to keep looking?";
					mensaje_linea_3="";
					
				}
				if(num_mensaje==6 && segundo_dialogo==true){
					fondo_boxes.normal.background=cara_abel_normal;
					nombre_persona="Abel : ";
					mensaje_linea_2="Well, so let's go to weigh anchor.";
					mensaje_linea_3="";
					
				}
			}
			
		}
		
		if(Time.timeSinceLevelLoad>2){
			// Without this check the two-second rule would reopen the box every frame after the
			// first conversation; in the second one only the walkers open it.
			if(segundo_dialogo!=true){
				puede_leer=true;
			}
		}
		
		// Runs on the frame after the tap that moves past message 2, because taps are counted at
		// the end of Update; the counter goes back to 1 so the second conversation starts at its
		// first message.
		if(num_mensaje>2 && primer_dialogo==true){
			num_mensaje=1;
			primer_dialogo=false;
			segundo_dialogo=true;
			puede_leer=false;
			nombre_persona="";
			mensaje_linea_2="";
			mensaje_linea_3="";
			// retomar_wp is still false here, so both walkers stop again at index 3 and open the
			// second conversation.
			WPYusukeCaminoBoss4.wp_activo=true;
			WPAbelCaminoBoss4.wp_activo=true;

		}
		if(num_mensaje>6 && segundo_dialogo==true){
			num_mensaje=1;
			primer_dialogo=false;
			segundo_dialogo=true;
			puede_leer=false;
			nombre_persona="";
			mensaje_linea_2="";
			mensaje_linea_3="";
			// retomar_wp lets the walkers pass index 3 without stopping, so they keep going
			// instead of reopening the box.
			WPYusukeCaminoBoss4.retomar_wp=true;
			WPAbelCaminoBoss4.retomar_wp=true;
			WPYusukeCaminoBoss4.wp_activo=true;
			WPAbelCaminoBoss4.wp_activo=true;
		}
		// currentWaypoint becomes 4 once Yusuke reaches waypoint[3], which he only passes after
		// the second conversation has set retomar_wp.
		if(WPYusukeCaminoBoss4.currentWaypoint==4){
			
			Skip();//si la skipea o un tiempo despues se va a la escena del boss
		}
		
		//Lo de tocar la pantalla
		if(Input.touches.Length<=0)
		{
			
		} else{

			if(puede_leer==true){
				// Each finger that touches down in this frame adds one, so a two-finger tap skips
				// a message.
				for(var i =0;i<Input.touchCount;i++)
				{
					if(Input.GetTouch(i).phase == TouchPhase.Began)
					{
						num_mensaje+=1;
					}
				}
				
			}
		}
	}
	
	public void OnGUI () {
		
		estilo_letras.normal.background=background_text;
		// Font size is 4% of screen width: at 1280 wide, 1280*0.1/2.5 = 51.2, cast to 51. The 20%
		// left padding leaves room for the 19%-wide portrait drawn over the same strip.
		estilo_letras.fontSize=(int)(Screen.width*0.1f/2.5f);
		estilo_letras.padding.left=(int)(Screen.width*0.2f);
		estilo_letras.alignment=TextAnchor.MiddleLeft;
		
		if(puede_leer==true){
			// The text strip covers the bottom 30% of the screen, with the name on the first line
			// and the two message lines below it.
			GUILayout.BeginArea (new Rect (0,Screen.height*0.7f,Screen.width,Screen.height*0.3f));
			GUILayout.Label(nombre_persona+"\n"+mensaje_linea_2+"\n"+mensaje_linea_3,estilo_letras,GUILayout.Width(Screen.width),GUILayout.Height(Screen.height*0.3f));
			
			GUILayout.EndArea ();
			
			
			
			GUILayout.BeginArea (new Rect (0,Screen.height*0.71f,Screen.width,Screen.height*0.3f));
			// A square portrait sized from screen width on both sides, placed 1% of the height
			// lower than the text strip.
			GUILayout.Box("",fondo_boxes,GUILayout.Width(Screen.width*0.19f),GUILayout.Height(Screen.width*0.19f));
			
			
			
			GUILayout.EndArea ();
		}
		
	}
	
	public void Skip () {
		
		ScriptCargarJuego.entrandoBoss4=true;
		Application.LoadLevel("LoadingRoom");
		
	}
	
	public void BuscarScripts () {
		if(!ScriptCargarJuego){
			ScriptCargarJuego=(ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		}
		
	}
}
