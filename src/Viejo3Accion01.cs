/*
 * Drives a villager's dialog box from a 2D trigger and touch input. While the player is inside and
 * its ScriptMovimiento has canaccion set, OnGUI shows two lines of text chosen in Update by
 * ScriptCargarJuego.ingles. OnGUI also hides the lives display, escape button, touch controls and
 * directional pad. A new touch pushes num_mensaje above 1, and the following Update resets it,
 * shows those controls again and marks the action as read on the player.
 */
using UnityEngine;

[System.Serializable]
public class Viejo3Accion01 : MonoBehaviour {
	public ScriptCargarJuego ScriptCargarJuego;
	public Touches Touches;
	public GameObject direccionales;
	/// <summary>
	/// 1 means the dialog is showing its only page; a value above 1 is read by Update as a request
	/// to close.
	/// </summary>
	public int num_mensaje = 1;
	public ScriptMovimiento ScriptMovimiento;
	public string nombre_persona;
	public string mensaje_linea_2;
	public string mensaje_linea_3;
	public bool puede_hablar = false;
	public Vidas Vidas;
	public BotonEscape BotonEscape;
	public Animator viejo3_animador;
	public Texture2D background_text;
	public GUIStyle estilo_letras;
	public void Start () {
		// Fills Touches, ScriptCargarJuego and direccionales by tag, skipping any that are already
		// assigned.
		InvokeRepeating("BuscarScripts",0,0); 
	}

	public void Update () {
		if(ScriptCargarJuego != null){
			if(!ScriptCargarJuego.ingles && num_mensaje == 1){
				nombre_persona = "Aldeano : ";
				mensaje_linea_2 = "¡¡¡Rápido!!!, debo encontrar espadas, escudos y armaduras ";
				mensaje_linea_3 = "para los valientes que están peleando contra el demonio.";
			}
			if(ScriptCargarJuego.ingles == true && num_mensaje == 1){
				nombre_persona = "Villager : ";
				mensaje_linea_2 = "Fast!!!, I must find swords, shields and armors for the";
				mensaje_linea_3 = "brave ones that they are fighting against the demon.";
			}
		}
		
		// A tap raises the counter in one frame and this block closes the dialog in the next,
		// since it runs before the touch loop. With three taps at once the counter reaches 4 and
		// the result is the same.
		if(num_mensaje > 1 ){
			num_mensaje = 1;
			Touches.touches_visibles = true;
			direccionales.SetActive(true);
			if(ScriptMovimiento != null){
				ScriptMovimiento.canaccion = false;
				ScriptMovimiento.accion_leido = true;
				Vidas.visible = true;
				BotonEscape.visible = true;
			}
		}
		if(ScriptMovimiento != null){
			for( int i = 0; i < Input.touchCount; i++ ) {
				if (Input.GetTouch(i).phase == TouchPhase.Began && ScriptMovimiento.canaccion == true){
					num_mensaje = num_mensaje + 1;
				}
			}
		}
	}

	/// <summary>
	/// Font size and padding follow screen width: at 1000 pixels wide the font is 40 and the left
	/// padding 200.
	/// </summary>
	public void OnGUI () {
		estilo_letras.fontSize = (int)(Screen.width * 0.1f / 2.5f);
		estilo_letras.padding.left = (int)(Screen.width * 0.2f);
		estilo_letras.normal.background = background_text;
		if(ScriptMovimiento != null && ScriptMovimiento.canaccion == true && puede_hablar == true){
			Vidas.visible = false;
			BotonEscape.visible = false;
			Touches.touches_visibles = false;
			direccionales.SetActive(false);
			GUILayout.BeginArea(new Rect(0, Screen.height * 0.7f, Screen.width, Screen.height * 0.3f));
			GUILayout.Label (nombre_persona + "\n" + mensaje_linea_2 + "\n" + mensaje_linea_3,estilo_letras,GUILayout.Width(Screen.width),GUILayout.Height(Screen.height * 0.3f));
			GUILayout.EndArea();
		}
	}

	/// <summary>
	/// Disabling the animator holds the villager still while the player is inside; OnTriggerExit2D
	/// enables it again.
	/// </summary>
	public void OnTriggerEnter2D(Collider2D colision) {
		if(colision.gameObject.tag == "Player"){
			ScriptMovimiento = (ScriptMovimiento)colision.gameObject.GetComponent("ScriptMovimiento");
			Vidas = (Vidas)colision.gameObject.GetComponent("Vidas");
			BotonEscape = (BotonEscape)colision.gameObject.GetComponent("BotonEscape");
			puede_hablar = true;
			viejo3_animador.enabled = false;
		}
	}
	
	public void OnTriggerExit2D(Collider2D other) {
		if(other.gameObject.tag == "Player"){
			ScriptMovimiento = null;
			puede_hablar = false;
			num_mensaje = 1;
			viejo3_animador.enabled = true;
		}
	}

	/// <summary>
	/// Each search runs only while its field fails Unity's object truth test, which covers both
	/// unset and destroyed references.
	/// </summary>
	public void BuscarScripts(){
		if(!Touches){	
			Touches = (Touches)GameObject.FindGameObjectWithTag("Touches").GetComponent("Touches");
		}
		if(!ScriptCargarJuego){	
			ScriptCargarJuego = (ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		}
		if(!direccionales){	
			direccionales = GameObject.FindGameObjectWithTag("Direccionales");
		}
	}
}
