/*
 * Shows a dialogue with the NPC Ed while the player is inside this object's 2D trigger and the
 * movement script's canaccion flag is set. Text and button labels are Spanish or English, chosen
 * by the save/load script's ingles flag. OnTriggerEnter2D caches the player's components and
 * OnTriggerExit2D clears the movement reference, which stops drawing. While the dialogue is open,
 * OnGUI hides the HUD, and every goodbye button restores it and clears canaccion. The
 * estado_Yusuke value picks the message and buttons, and accepting the offer writes a new state
 * and sets the inventory's espada_nivel to 6.
 */
using UnityEngine;
[System.Serializable]
public class RegalarEspada : MonoBehaviour {
	/// <summary>
	/// Found by tag in BuscarScripts if not assigned; its ingles flag selects English (true) or
	/// Spanish (false) for messages and button labels.
	/// </summary>
	public ScriptCargarJuego ScriptCargarJuego;
	/// <summary>
	/// Overwritten in Update every frame once ScriptCargarJuego is present, so values typed in the
	/// Inspector only show while it is missing.
	/// </summary>
	public string mensaje_no_dar_espada,mensaje_dar_espada,mensaje_tiene_espada_madera;
	/// <summary>
	/// Touch controls and the directional pad are hidden while the dialogue is open and shown again
	/// by any goodbye button.
	/// </summary>
	public Touches Touches;
	public GameObject direccionales,guis;
	public GUIStyle estilo_fondo,estilo_descripcion,estilo_nombre_npc,estilo_boton;
	public Texture2D cara_ed;
	public BotonEscape BotonEscape;
	/// <summary>
	/// Taken from the player object in OnTriggerEnter2D; GetComponent by name with an "as" cast
	/// yields null when that component is absent.
	/// </summary>
	public Vidas Vidas;
	public ScriptMovimiento ScriptMovimiento;
	public Inventario Inventario;
	/// <summary>
	/// True between the player entering and leaving the trigger; OnGUI draws only when this and
	/// canaccion are both true.
	/// </summary>
	public bool puede_hablar;
	void Start () {
		// BuscarScripts only assigns references that are still unset, so running it again leaves
		// already found references unchanged.
		InvokeRepeating("BuscarScripts",0,0);
	}
	void Update () {
		// Rewrites all three messages every frame, so a change of the ingles flag takes effect on
		// the next frame.
		if(ScriptCargarJuego){
			if(ScriptCargarJuego.ingles == false){
				mensaje_no_dar_espada = "Hola, mi nombre es Ed.\nVeo que tienes una excelente espada. Yo soy aficionado a las espadas y aunque solo tengo espadas de madera podría regalarte una si lo necesitas.\nVen a buscarme cuando necesites ayuda.";
				mensaje_dar_espada = "Hola, mi nombre es Ed.\nParece que necesitas una espada. Para tu suerte yo colecciono espadas de madera, si deseas te puedo regalar una espada. ¿Quieres que te regale una?";
				mensaje_tiene_espada_madera = "Hola Yusuke.\n¿Qué te parece mi espada?. No tiene mucho filo como una espada de hierro pero seguro que te será muy útil.";
			}if(ScriptCargarJuego.ingles == true){
				mensaje_no_dar_espada = "Hi, my name is Ed.\n I see that you have an excellent sword. I'm fond of swords and although only have wooden swords, I might give you one if you need it.\nCome and find me when you need help.";
				mensaje_dar_espada = "Hi, my name is Ed.\nSeem that you need a sword. For your luck I collect wooden swords, if you want I can give you a wooden sword. Do you want a sword, dude?";
				mensaje_tiene_espada_madera = "Hi Yusuke.\nWhat do you think of my sword?. It Doesn't have very sharp as an iron sword but I'm sure that it will be very useful.";
			}
		}
	}
	void OnGUI () {
		estilo_descripcion.wordWrap = true;
		estilo_descripcion.alignment = TextAnchor.MiddleLeft;
		// Font sizes scale with screen width: at 1280 pixels wide the description uses
		// (int)(1280*0.1/3) = 42 and buttons use (int)(1280*0.1/2.5) = 51.
		estilo_descripcion.fontSize = (int)(Screen.width*0.1f/3);
		estilo_boton.fontSize = (int)(Screen.width*0.1f/2.5f);
		estilo_boton.alignment = TextAnchor.MiddleCenter;
		estilo_nombre_npc.normal.background = cara_ed;
		// ScriptMovimiento is null after the player leaves the trigger, so this check keeps the
		// dialogue closed from then on.
		if(ScriptMovimiento){
			if(ScriptMovimiento.canaccion == true){
				if(puede_hablar == true){
					// The HUD is hidden again on every GUI pass while the dialogue is open, so it
					// stays hidden until a goodbye button turns it back on.
					Touches.touches_visibles = false;
					direccionales.SetActive(false);
					Vidas.visible = false;
					BotonEscape.visible = false;
					// The full-screen frame leaves a 1% margin; the right panel, starting at 30%
					// of the width, is split into a 59% text area above a 37% button area.
					GUILayout.BeginArea(new Rect(Screen.width*0.01f,Screen.height*0.01f,Screen.width*0.98f,Screen.height*0.98f));
					GUILayout.Box(string.Empty,estilo_fondo,GUILayout.Width(Screen.width*0.98f),GUILayout.Height(Screen.height*0.98f));
					GUILayout.EndArea();
					GUILayout.BeginArea(new Rect(Screen.width*0.3f,Screen.height*0.02f,Screen.width*0.69f,Screen.height*0.96f));
					GUILayout.BeginVertical();
					GUILayout.Box(string.Empty,estilo_fondo,GUILayout.Width(Screen.width*0.69f),GUILayout.Height(Screen.height*0.59f));
					GUILayout.Box(string.Empty,estilo_fondo,GUILayout.Width(Screen.width*0.69f),GUILayout.Height(Screen.height*0.37f));
					GUILayout.EndVertical();
					GUILayout.EndArea();
					GUILayout.BeginArea(new Rect(Screen.width*0.02f,Screen.height*0.035f,Screen.width*0.26f,Screen.height*0.6f));
					// Height also uses Screen.width, so the portrait box is square, 26% of the
					// screen width on each side.
					GUILayout.Box(string.Empty,estilo_nombre_npc,GUILayout.Width(Screen.width*0.26f),GUILayout.Height(Screen.width*0.26f));
					GUILayout.EndArea();
					if(ScriptCargarJuego){
						if(ScriptCargarJuego.ingles == false){
							// States 2 and 4 show the message in which no sword is offered, with
							// only a goodbye button.
							if(ScriptMovimiento.estado_Yusuke == 4 || ScriptMovimiento.estado_Yusuke == 2){
								GUILayout.BeginArea(new Rect(Screen.width*0.35f,Screen.height*0.1f,Screen.width*0.6f,Screen.height*0.4f));
								GUILayout.Label(mensaje_no_dar_espada,estilo_descripcion,GUILayout.Width(Screen.width*0.6f),GUILayout.Height(Screen.height*0.4f));
								GUILayout.EndArea();
								GUILayout.BeginArea(new Rect(Screen.width*0.53f,Screen.height*0.7f,Screen.width*0.3f,Screen.height*0.2f));
								if(GUILayout.Button("Adiós",estilo_boton,GUILayout.Width(Screen.width*0.2f),GUILayout.Height(Screen.height*0.1f))){
									Touches.touches_visibles = true;
									direccionales.SetActive(true);
									Vidas.visible = true;
									BotonEscape.visible = true;
									// Clearing canaccion closes the dialogue on the next pass,
									// because OnGUI draws only while it is true.
									ScriptMovimiento.canaccion = false;
								}
								GUILayout.EndArea();
							}
							// State 1 offers the wooden sword; accepting moves to state 5.
							if(ScriptMovimiento.estado_Yusuke == 1){
								GUILayout.BeginArea(new Rect(Screen.width*0.35f,Screen.height*0.1f,Screen.width*0.6f,Screen.height*0.4f));
								GUILayout.Label(mensaje_dar_espada,estilo_descripcion,GUILayout.Width(Screen.width*0.6f),GUILayout.Height(Screen.height*0.4f));
								GUILayout.EndArea();
								GUILayout.BeginArea(new Rect(Screen.width*0.5f,Screen.height*0.7f,Screen.width*0.35f,Screen.height*0.2f));
								GUILayout.BeginHorizontal();
								if(GUILayout.Button("Adiós",estilo_boton,GUILayout.Width(Screen.width*0.15f),GUILayout.Height(Screen.height*0.1f))){
									Touches.touches_visibles = true;
									direccionales.SetActive(true);
									Vidas.visible = true;
									BotonEscape.visible = true;
									ScriptMovimiento.canaccion = false;
								}
								if(GUILayout.Button("Si gracias",estilo_boton,GUILayout.Width(Screen.width*0.15f),GUILayout.Height(Screen.height*0.1f))){
									ScriptMovimiento.estado_Yusuke = 5;
									// Accepting does not clear canaccion, so the dialogue stays
									// open and the next pass shows the state 5 message with its
									// goodbye button.
									Inventario.espada_nivel = 6;
									// ExitGUI ends the current GUI pass at once, so the controls
									// for the new state are not laid out in the same pass as the
									// old ones.
									GUIUtility.ExitGUI();
								}
								GUILayout.EndHorizontal();
								GUILayout.EndArea();
							}
							// State 3 shows the same offer as state 1, but accepting moves to
							// state 6 instead.
							if(ScriptMovimiento.estado_Yusuke == 3){
								GUILayout.BeginArea(new Rect(Screen.width*0.35f,Screen.height*0.1f,Screen.width*0.6f,Screen.height*0.4f));
								GUILayout.Label(mensaje_dar_espada,estilo_descripcion,GUILayout.Width(Screen.width*0.6f),GUILayout.Height(Screen.height*0.4f));
								GUILayout.EndArea();
								GUILayout.BeginArea(new Rect(Screen.width*0.5f,Screen.height*0.7f,Screen.width*0.35f,Screen.height*0.2f));
								GUILayout.BeginHorizontal();
								if(GUILayout.Button("Adiós",estilo_boton,GUILayout.Width(Screen.width*0.15f),GUILayout.Height(Screen.height*0.1f))){
									Touches.touches_visibles = true;
									direccionales.SetActive(true);
									Vidas.visible = true;
									BotonEscape.visible = true;
									ScriptMovimiento.canaccion = false;
								}
								if(GUILayout.Button("Si gracias",estilo_boton,GUILayout.Width(Screen.width*0.15f),GUILayout.Height(Screen.height*0.1f))){
									ScriptMovimiento.estado_Yusuke = 6;
									Inventario.espada_nivel = 6;
									GUIUtility.ExitGUI();
								}
								GUILayout.EndHorizontal();
								GUILayout.EndArea();
							}
							// States 5 and 6 both mean the wooden sword was given; any other state
							// value draws only the frame and portrait.
							if(ScriptMovimiento.estado_Yusuke == 5 || ScriptMovimiento.estado_Yusuke == 6){
								GUILayout.BeginArea(new Rect(Screen.width*0.35f,Screen.height*0.1f,Screen.width*0.6f,Screen.height*0.4f));
								GUILayout.Label(mensaje_tiene_espada_madera,estilo_descripcion,GUILayout.Width(Screen.width*0.6f),GUILayout.Height(Screen.height*0.4f));
								GUILayout.EndArea();
								GUILayout.BeginArea(new Rect(Screen.width*0.5f,Screen.height*0.7f,Screen.width*0.35f,Screen.height*0.2f));
								if(GUILayout.Button("Adiós",estilo_boton,GUILayout.Width(Screen.width*0.2f),GUILayout.Height(Screen.height*0.1f))){
									Touches.touches_visibles = true;
									direccionales.SetActive(true);
									Vidas.visible = true;
									BotonEscape.visible = true;
									ScriptMovimiento.canaccion = false;
								}
								GUILayout.EndArea();
							}
						}
						// The English branch repeats the Spanish one with translated button
						// labels, so changes to states or layout must be made in both.
						if(ScriptCargarJuego.ingles == true){
							if(ScriptMovimiento.estado_Yusuke == 4 || ScriptMovimiento.estado_Yusuke == 2){
								GUILayout.BeginArea(new Rect(Screen.width*0.35f,Screen.height*0.1f,Screen.width*0.6f,Screen.height*0.4f));
								GUILayout.Label(mensaje_no_dar_espada,estilo_descripcion,GUILayout.Width(Screen.width*0.6f),GUILayout.Height(Screen.height*0.4f));
								GUILayout.EndArea();
								GUILayout.BeginArea(new Rect(Screen.width*0.53f,Screen.height*0.7f,Screen.width*0.3f,Screen.height*0.2f));
								if(GUILayout.Button("Bye",estilo_boton,GUILayout.Width(Screen.width*0.2f),GUILayout.Height(Screen.height*0.1f))){
									Touches.touches_visibles = true;
									direccionales.SetActive(true);
									Vidas.visible = true;
									BotonEscape.visible = true;
									ScriptMovimiento.canaccion = false;
								}
								GUILayout.EndArea();
							}
							if(ScriptMovimiento.estado_Yusuke == 1){
								GUILayout.BeginArea(new Rect(Screen.width*0.35f,Screen.height*0.1f,Screen.width*0.6f,Screen.height*0.4f));
								GUILayout.Label(mensaje_dar_espada,estilo_descripcion,GUILayout.Width(Screen.width*0.6f),GUILayout.Height(Screen.height*0.4f));
								GUILayout.EndArea();
								GUILayout.BeginArea(new Rect(Screen.width*0.5f,Screen.height*0.7f,Screen.width*0.35f,Screen.height*0.2f));
								GUILayout.BeginHorizontal();
								if(GUILayout.Button("Bye",estilo_boton,GUILayout.Width(Screen.width*0.15f),GUILayout.Height(Screen.height*0.1f))){
									Touches.touches_visibles = true;
									direccionales.SetActive(true);
									Vidas.visible = true;
									BotonEscape.visible = true;
									ScriptMovimiento.canaccion = false;
								}
								if(GUILayout.Button("Sure",estilo_boton,GUILayout.Width(Screen.width*0.15f),GUILayout.Height(Screen.height*0.1f))){
									// Same transition as the Spanish branch: state 1 goes to 5 and
									// espada_nivel becomes 6.
									ScriptMovimiento.estado_Yusuke = 5;
									Inventario.espada_nivel = 6;
									GUIUtility.ExitGUI();
								}
								GUILayout.EndHorizontal();
								GUILayout.EndArea();
							}
							if(ScriptMovimiento.estado_Yusuke == 3){
								GUILayout.BeginArea(new Rect(Screen.width*0.35f,Screen.height*0.1f,Screen.width*0.6f,Screen.height*0.4f));
								GUILayout.Label(mensaje_dar_espada,estilo_descripcion,GUILayout.Width(Screen.width*0.6f),GUILayout.Height(Screen.height*0.4f));
								GUILayout.EndArea();
								GUILayout.BeginArea(new Rect(Screen.width*0.5f,Screen.height*0.7f,Screen.width*0.35f,Screen.height*0.2f));
								GUILayout.BeginHorizontal();
								if(GUILayout.Button("Bye",estilo_boton,GUILayout.Width(Screen.width*0.15f),GUILayout.Height(Screen.height*0.1f))){
									Touches.touches_visibles = true;
									direccionales.SetActive(true);
									Vidas.visible = true;
									BotonEscape.visible = true;
									ScriptMovimiento.canaccion = false;
								}
								if(GUILayout.Button("Sure",estilo_boton,GUILayout.Width(Screen.width*0.15f),GUILayout.Height(Screen.height*0.1f))){
									// State 3 goes to 6 here too, keeping both language branches
									// in step.
									ScriptMovimiento.estado_Yusuke = 6;
									Inventario.espada_nivel = 6;
									GUIUtility.ExitGUI();
								}
								GUILayout.EndHorizontal();
								GUILayout.EndArea();
							}
							if(ScriptMovimiento.estado_Yusuke == 5 || ScriptMovimiento.estado_Yusuke == 6){
								GUILayout.BeginArea(new Rect(Screen.width*0.35f,Screen.height*0.1f,Screen.width*0.6f,Screen.height*0.4f));
								GUILayout.Label(mensaje_tiene_espada_madera,estilo_descripcion,GUILayout.Width(Screen.width*0.6f),GUILayout.Height(Screen.height*0.4f));
								GUILayout.EndArea();
								GUILayout.BeginArea(new Rect(Screen.width*0.5f,Screen.height*0.7f,Screen.width*0.35f,Screen.height*0.2f));
								if(GUILayout.Button("Bye",estilo_boton,GUILayout.Width(Screen.width*0.2f),GUILayout.Height(Screen.height*0.1f))){
									Touches.touches_visibles = true;
									direccionales.SetActive(true);
									Vidas.visible = true;
									BotonEscape.visible = true;
									ScriptMovimiento.canaccion = false;
								}
								GUILayout.EndArea();
							}
						}
					}
				}
			}
		}
	}
	void OnTriggerEnter2D (Collider2D colision) {
		// Only objects tagged Player open the dialogue; components are re-read on each entry, so a
		// different player object is picked up.
		if(colision.gameObject.tag == "Player"){
			ScriptMovimiento = colision.gameObject.GetComponent("ScriptMovimiento") as ScriptMovimiento;
			Vidas = colision.gameObject.GetComponent("Vidas") as Vidas;
			BotonEscape = colision.gameObject.GetComponent("BotonEscape") as BotonEscape;
			Inventario = colision.gameObject.GetComponent("Inventario") as Inventario;
			puede_hablar = true;
		}
	}
	void OnTriggerExit2D (Collider2D other) {
		if(other.gameObject.tag == "Player"){
			// Only the movement reference and puede_hablar are cleared; the other cached
			// components keep their last values, and a null ScriptMovimiento is enough to stop
			// OnGUI drawing.
			ScriptMovimiento = null;
			puede_hablar = false;
		}
	}
	void BuscarScripts(){
		// Each reference is looked up by tag only while it is still unset.
		if(!Touches)Touches = GameObject.FindGameObjectWithTag("Touches").GetComponent("Touches") as Touches;
		if(!ScriptCargarJuego)ScriptCargarJuego = GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego") as ScriptCargarJuego;
		if(!direccionales)direccionales = GameObject.FindGameObjectWithTag("Direccionales");
		if(!guis)guis = GameObject.FindGameObjectWithTag("GUIs");
	}
}
