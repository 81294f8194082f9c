/*
 * Shows a four-page dialogue from Omar, in Spanish or English, while the player stands inside this
 * object's 2D trigger and the player's ScriptMovimiento has canaccion set. OnTriggerEnter2D caches
 * ScriptMovimiento, Vidas and BotonEscape from the player, and OnTriggerExit2D clears
 * ScriptMovimiento, which stops both the tap counting in Update and the drawing in OnGUI. Update
 * picks the name and two text lines from num_mensaje and ScriptCargarJuego.ingles, and counts taps
 * to turn pages. After the last page it restores the hidden controls and clears canaccion. While
 * talking, OnGUI hides the controls and draws the text with Omar's face beside it.
 */
using UnityEngine;

public class OmarAccion01 : MonoBehaviour {

	public ScriptCargarJuego ScriptCargarJuego;
	
	public Touches Touches;
	public GameObject direccionales;
	public ScriptMovimiento ScriptMovimiento;
	public Vidas Vidas;
	public BotonEscape BotonEscape;

	public Texture2D cara_omar_normal;
	public Texture2D background_text;
	public GUIStyle estilo_letras;
	public GUIStyle fondo_boxes;

	public string nombre_persona;
	public string mensaje_linea_2;
	public string mensaje_linea_3;
	/// <summary>
	/// Current page from 1 to 4; a value above 4 exists only until the next Update puts it back to
	/// 1.
	/// </summary>
	public int num_mensaje = 1;

	public bool puede_hablar = false;

	//------Start
	void Start(){
	
		InvokeRepeating("BuscarScripts", 0f, 0f);
	
	}//-----End_Start

	
	
	//----- Update
	void Update () {
		if(ScriptCargarJuego){

			if(ScriptCargarJuego.ingles == false){
			
				if(num_mensaje == 1){
					
					fondo_boxes.normal.background = cara_omar_normal;
					
					nombre_persona = "Omar : ";
					mensaje_linea_2 = "Saludos viajero, mi nombre es Omar y vivo en este";
					mensaje_linea_3 = "oasis. Puedes quedarte aquí todo el tiempo que desees ";

				}
				if(num_mensaje == 2){
				
					fondo_boxes.normal.background = cara_omar_normal;
					
					nombre_persona = "Omar : ";
					mensaje_linea_2 = "siempre es bueno descansar. ";
					mensaje_linea_3 = "Generalmente pasan muchos comerciantes por aquí";


				}
				if(num_mensaje == 3){
					
					fondo_boxes.normal.background = cara_omar_normal;
					
					nombre_persona = "Omar : ";
					mensaje_linea_2 = "pero con la aparición de demonios y monstruos se";
					mensaje_linea_3 = "ha restringido el paso hacia Tierra Oriental. ";
				}
				if(num_mensaje == 4){
					
					fondo_boxes.normal.background = cara_omar_normal;
					
					nombre_persona = "Omar : ";
					mensaje_linea_2 = "deberías ser precavido si deseas internarte en el ";
					mensaje_linea_3 = "desierto.";
				}
				
				
			}//------fin ES

			if(ScriptCargarJuego.ingles == true){
			
				if(num_mensaje == 1){
					
					fondo_boxes.normal.background = cara_omar_normal;
					
					nombre_persona = "Omar : ";
					mensaje_linea_2 = "Greetings traveler, my name is Omar and I live in this";
					mensaje_linea_3 = "oasis. You can stay here as long as you want, resting";
					
				}
				if(num_mensaje == 2){
					
					fondo_boxes.normal.background = cara_omar_normal;
					
					nombre_persona = "Omar : ";
					mensaje_linea_2 = "is always good.";
					mensaje_linea_3 = "Many traders usually pass through here, but with the ";
					
					
				}
				if(num_mensaje == 3){
					
					fondo_boxes.normal.background = cara_omar_normal;
					
					nombre_persona = "Omar : ";
					mensaje_linea_2 = "appearance of demons and monsters, the path to";
					mensaje_linea_3 = "Oriental Land has been restricted. ";
				}
				if(num_mensaje == 4){
					

					fondo_boxes.normal.background = cara_omar_normal;
					
					nombre_persona = "Omar : ";
					mensaje_linea_2 = "You should be cautious if you want to get deep into in";
					mensaje_linea_3 = "the desert.";
				}



			}



		}//-----fin scriptcargarjuego

		// The count goes past 4 only through the tap loop below in an earlier frame, so the last
		// page stays up one more frame. Example: on page 4 a tap makes it 5; next Update no text
		// branch matches, this block resets to 1, shows the controls again and clears canaccion,
		// and OnGUI stops drawing.
		if(num_mensaje > 4){
			num_mensaje = 1;
			Touches.touches_visibles = true;
			direccionales.SetActive(true);

			if(ScriptMovimiento){
				ScriptMovimiento.canaccion = false;
				ScriptMovimiento.accion_leido = true;

				Vidas.visible = true;
				BotonEscape.visible = true;
			}


		}
	
	
		if(ScriptMovimiento){
			// Each touch that begins this frame adds one, so two fingers landing together skip a
			// page.
			for(int y = 0; y < Input.touchCount; y++){
				if(
					Input.GetTouch(y).phase == TouchPhase.Began
					&& ScriptMovimiento.canaccion == true
				){
					num_mensaje += 1;
				}
			}
		}
	
		

	
	}//----fin Update

	
	//----- OnGUI() --------------------
	void OnGUI () {

		// The style is rebuilt on every OnGUI call from the current screen size. For a 1000 px
		// wide screen the font is 1000*0.1/2.5 = 40, and the left padding is 200 px, which leaves
		// room for the 190 px portrait box.
		estilo_letras.normal.background = background_text;
		estilo_letras.fontSize = (int)((Screen.width * 0.1f) / 2.5);
		estilo_letras.padding.left = (int)(Screen.width * 0.2f);
		estilo_letras.alignment = TextAnchor.MiddleLeft;

		//--Se activa caja de texto cuando esta cerca y presiona accion
		if(ScriptMovimiento){
			if(ScriptMovimiento.canaccion == true 
			&& puede_hablar == true
			){

				//--Se desactivan los Touches
				Touches.touches_visibles = false;
				direccionales.SetActive(false);
				Vidas.visible = false;
				BotonEscape.visible = false;

				//--label
				GUILayout.BeginArea(new Rect(0, Screen.height * 0.7f, Screen.width, Screen.height * 0.3f));
				GUILayout.Label(nombre_persona + "\n" + mensaje_linea_2 + "\n" + mensaje_linea_3 ,estilo_letras,GUILayout.Width(Screen.width), GUILayout.Height(Screen.height * 0.3f));

				
				
				GUILayout.EndArea();

				//--Cuadro
				GUILayout.BeginArea(new Rect(0, Screen.height * 0.7f, Screen.width, Screen.height * 0.3f));
				
			    // This is drawn after the label in an area at the same position, so the square
			    // portrait, whose side is 19% of the screen width, lies over the label's left
			    // padding.
			    GUILayout.Box("", fondo_boxes, GUILayout.Width(Screen.width * 0.19f), GUILayout.Height(Screen.width * 0.19f));
				
				GUILayout.EndArea();
				
			}
		}



	}//-----fin OnGUI

	
	void OnTriggerEnter2D(Collider2D colision){
		
		if(colision.gameObject.tag == "Player"){
			ScriptMovimiento = colision.gameObject.GetComponent("ScriptMovimiento") as ScriptMovimiento;
			Vidas = colision.gameObject.GetComponent("Vidas") as Vidas;
			BotonEscape = colision.gameObject.GetComponent("BotonEscape") as BotonEscape;
			puede_hablar = true;
			
			
		}
		
	}//---fin OnTriggerEnter
	
	
	
	void OnTriggerExit2D(Collider2D other){
		
		if(other.gameObject.tag == "Player"){
			
			// Clearing this reference ends the dialogue and the tap counting, because both Update
			// and OnGUI check it first.
			ScriptMovimiento = null;
			puede_hablar = false;
			num_mensaje = 1;
			
		}
		
	}//---fin OnTriggerExit2D
	
	
	
	
	//---- FUNCIONES -------------------------------
	void BuscarScripts(){

		if(!Touches) Touches = GameObject.FindGameObjectWithTag("Touches").GetComponent("Touches") as Touches;
		if(!ScriptCargarJuego) ScriptCargarJuego = GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego") as ScriptCargarJuego;
		if(!(bool)direccionales) direccionales = GameObject.FindGameObjectWithTag("Direccionales");
		
	}
	//---- FUNCIONES -------------------------------
	
	
	
	
}
