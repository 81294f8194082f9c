/*
 * Shows the teacher's single two-line message while the player is inside this object's 2D trigger
 * and the player's ScriptMovimiento has canaccion set. The speaker label and the text follow
 * ScriptCargarJuego.ingles. Unlike the other speakers, there is no portrait box: OnGUI draws only
 * the label over background_text. One tap moves num_mensaje past 1, and the next Update restores
 * the controls and clears canaccion.
 */
using UnityEngine;

public class ProfesoraCapital : MonoBehaviour {


	public ScriptCargarJuego ScriptCargarJuego;
	
	public Touches Touches;
	public GameObject direccionales;
	public ScriptMovimiento ScriptMovimiento;
	public Vidas Vidas;
	public BotonEscape BotonEscape;
	
	public Texture2D background_text;
	public GUIStyle estilo_letras;

	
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



		// No text is assigned until BuscarScripts has found ScriptCargarJuego.
		if(ScriptCargarJuego){

			if(ScriptCargarJuego.ingles == false
			&& num_mensaje == 1){
				
				
				
				nombre_persona = "Profesora : ";
				mensaje_linea_2 = "Las clases han sido suspendidas hasta que el reino";
				mensaje_linea_3 = "esté completamente a salvo. Extraño a mis alumnos.";

				

				
				
			}//----fin Espanol
			
			// The speaker label changes with the language as well as the message.
			if(ScriptCargarJuego.ingles == true
			&& num_mensaje == 1){
				
				
				
				nombre_persona = "Teacher : ";
				mensaje_linea_2 = "The classes have been suspended until the kingdom";
				mensaje_linea_3 = "is completely safe. I miss my students.";

				
				
				
			}//------fin English


		}//----fin ScriptCargarJuego


		
		// Closing happens one frame after the tap: the loop below raises the count, and this check
		// sees it on the next Update.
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
			// Each touch whose phase is Began adds one, so several fingers in one frame still end
			// the single-page dialogue at the check above.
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



		// Style values are recalculated on every OnGUI call, so they follow changes in screen
		// size. The 20% left padding is kept even though no portrait is drawn here.
		estilo_letras.fontSize = (int)((Screen.width * 0.1f) / 2.5);
		estilo_letras.padding.left = (int)(Screen.width * 0.2f);
		estilo_letras.normal.background = background_text;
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

				
			}
		}
		
		
		
	}//-----fin OnGUI
	
	
	/// <summary>
	/// Only objects tagged Player open the dialogue, and the components read here are the ones used
	/// to hide and show the HUD.
	/// </summary>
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
			
			// Dropping this reference ends the drawing and tap counting; Vidas and BotonEscape
			// keep their last references.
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
