/*
 * Shows Pete's one-page dialogue while the player is inside this object's 2D trigger and the
 * player's ScriptMovimiento has canaccion set, using the same trigger, tap and drawing flow as the
 * other speakers. The text depends on ScriptCargarJuego.ingles and on capitulo_finalizado: one
 * message while it is below 17 and another when it equals 17. A single tap raises num_mensaje to
 * 2, which closes the dialogue on the next Update.
 */
using UnityEngine;

public class PeteAccion : MonoBehaviour {

	
	public ScriptCargarJuego ScriptCargarJuego;
	
	public Touches Touches;
	public GameObject direccionales;
	public ScriptMovimiento ScriptMovimiento;
	public Vidas Vidas;
	public BotonEscape BotonEscape;
	
	public Texture2D background_text;
	public GUIStyle estilo_letras;
	public GUIStyle fondo_boxes;
	
	public string nombre_persona;
	public string mensaje_linea_2;
	public string mensaje_linea_3;
	public int num_mensaje = 1;
	
	public bool puede_hablar = false;
	
	//------Start
	void Start(){
		
		InvokeRepeating("BuscarScripts", 0f, 0f);
		
	}//-----End_Start
	
	
	
	//----- Update
	void Update () {

		
		// Text is set only while on page 1. With capitulo_finalizado above 17 neither branch
		// matches, and the fields keep whatever they last held.
		if(num_mensaje == 1 && ScriptCargarJuego){
			
			if(ScriptCargarJuego.ingles == false){
			
				if(ScriptCargarJuego.capitulo_finalizado < 17){
					// With a null background, the box drawn in OnGUI gets no texture for its
					// normal state.
					fondo_boxes.normal.background = null;
					
					nombre_persona = "Pete : ";
					mensaje_linea_2 = "Te estás aventurando en un viaje muy peligroso, Yusuke.";
					mensaje_linea_3 = "Yo iría contigo, pero no tengo con quien dejar mis animales.";
				}

				if(ScriptCargarJuego.capitulo_finalizado == 17){
					fondo_boxes.normal.background = null;
					
					nombre_persona = "Pete : ";
					mensaje_linea_2 = "Un hombre es reconocido por sus obras y tu mi amigo serás";
					mensaje_linea_3 = "recordado por generaciones. Te lo aseguro.";
					


				}
				
				
				
				
			}//----fin Espanolv
			
			if(ScriptCargarJuego.ingles == true){
				
				if(ScriptCargarJuego.capitulo_finalizado < 17){
					fondo_boxes.normal.background = null;
					
					nombre_persona = "Pete : ";
					mensaje_linea_2 = "You're venturing on a very dangerous travel, Yusuke.";
					mensaje_linea_3 = "I would go with you, but nobody can take care my animals.";
				}
				
				if(ScriptCargarJuego.capitulo_finalizado == 17){
					fondo_boxes.normal.background = null;
					
					nombre_persona = "Pete : ";
					mensaje_linea_2 = "A man is remembered for his works and you my friend,";
					mensaje_linea_3 = "you will be remembered for generations. I assure you.";
					
					
					
				}
				
				
				
				
			}//------fin English
			
			
			
		}//-----Fin ScriptCargarJuego
		
		

		
		// Any value above 1 ends the dialogue. The controls are shown again, canaccion is cleared
		// and accion_leido is set, so OnGUI stops drawing on its next call.
		if(num_mensaje > 1){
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
			// Taps are counted whenever canaccion is true and a player reference is held;
			// puede_hablar is not checked here.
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
		
		estilo_letras.normal.background = background_text;
		// Font size is a 25th of the screen width; for example, 720 px wide gives 72/2.5 = 28.8,
		// truncated to 28.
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
				
				// This square box, with a side of 19% of the screen width, is drawn after the
				// label at the same area origin, so it covers the label's 20% left padding.
				GUILayout.Box("", fondo_boxes, GUILayout.Width(Screen.width * 0.19f), GUILayout.Height(Screen.width * 0.19f));
				
				GUILayout.EndArea();
				
			}
		}
		
		
		
	}//-----fin OnGUI
	
	
	void OnTriggerEnter2D(Collider2D colision){
		
		if(colision.gameObject.tag == "Player"){
			// These player components are cached here; Vidas and BotonEscape keep these references
			// after the player leaves.
			ScriptMovimiento = colision.gameObject.GetComponent("ScriptMovimiento") as ScriptMovimiento;
			Vidas = colision.gameObject.GetComponent("Vidas") as Vidas;
			BotonEscape = colision.gameObject.GetComponent("BotonEscape") as BotonEscape;
			puede_hablar = true;
			
			
		}
		
	}//---fin OnTriggerEnter
	
	
	
	void OnTriggerExit2D(Collider2D other){
		
		if(other.gameObject.tag == "Player"){
			
			// Setting this to null switches off Update's tap counting and OnGUI's drawing, and
			// resetting num_mensaje makes the next visit start on the message again.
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
