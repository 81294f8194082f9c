/*
 * Shows a one-line village welcome in Spanish or English, centred in a panel across the bottom of
 * the screen, while a Player-tagged object is in this 2D trigger. The trigger callbacks cache the
 * player's ScriptMovimiento, Vidas and BotonEscape and toggle puede_hablar, and BuscarScripts
 * fills Touches, ScriptCargarJuego and direccionales by tag. OnGUI hides those four and draws the
 * label while canaccion and puede_hablar are true. Update closes the notice on the frame after a
 * new touch.
 */
using UnityEngine;

public class VillageWelcomeSign : MonoBehaviour {
	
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
	public int num_mensaje;
	public bool puede_hablar;

	public VillageWelcomeSign () {
		num_mensaje = 1;
	}
	
	public void Start () {
		InvokeRepeating ("BuscarScripts",0,0);
	}
	
	public void Update () {
		if(ScriptCargarJuego)
		{
			//Lenguaje Español
			if(!ScriptCargarJuego.ingles)
			{
				if(num_mensaje == 1)
				{
					nombre_persona = string.Empty;
					mensaje_linea_2 = "BIENVENIDO A ALDEA AMIL.";
					mensaje_linea_3 = string.Empty;
				}	
			}
			
			//Lenguaje ingles
			if(ScriptCargarJuego.ingles == true)
			{
				if(num_mensaje == 1)
				{
					nombre_persona = string.Empty;
					mensaje_linea_2 = "WELLCOME TO AMIL VILLAGE.";
					mensaje_linea_3 = string.Empty;
				}	
			}
		}
		
		//Ordenar todos los mensajes
		if(num_mensaje > 1)
		{
			// This runs the frame after a counted tap, since counting comes later in Update. Two
			// taps in one frame give 3 and are handled the same way.
			num_mensaje = 1;
			Touches.touches_visibles = true;
			direccionales.SetActive(true);
			if(ScriptMovimiento)
			{
				ScriptMovimiento.canaccion = false;
				ScriptMovimiento.accion_leido = true;
				Vidas.visible = true;
				BotonEscape.visible = true;
			}			
		}
		
		//Contador de textos
		if(ScriptMovimiento)
		{
			for(int touch=0; touch<Input.touchCount; touch++)
			{
				if(Input.GetTouch(touch).phase == TouchPhase.Began && ScriptMovimiento.canaccion == true)
					num_mensaje++;
			}
		}
	}
	public void OnGUI () {
			
		// The font size is width/25, so an 800 px wide screen gives 32. No padding is set; the
		// text is centred instead.
		estilo_letras.fontSize = (int)((Screen.width*0.1f)/2.5f);
		//Color background estilo
		estilo_letras.normal.background = background_text;
		//Alineación del texto
		estilo_letras.alignment = TextAnchor.MiddleCenter;
		
		//Pantalla mensajes
		if(ScriptMovimiento)
		{
			// Both flags are needed: puede_hablar comes from the trigger, and canaccion is read
			// from the cached ScriptMovimiento.
			if(ScriptMovimiento.canaccion == true && puede_hablar == true)
			{
				Touches.touches_visibles = false;
				direccionales.SetActive(false);
				Vidas.visible = false;
				BotonEscape.visible = false;
				
				GUILayout.BeginArea(new Rect(0,Screen.height*0.7f,Screen.width,Screen.height*0.3f));
				GUILayout.Label(nombre_persona + "\n" +mensaje_linea_2 + "\n" + mensaje_linea_3, estilo_letras, GUILayout.Width(Screen.width), GUILayout.Height(Screen.height*0.3f));
				GUILayout.EndArea();
			}
		}
	}
	
	//Si el jugador esta en el trigger activamos los textos
	public void OnTriggerEnter2D (Collider2D colision)
	{
		//Comprobamos si es el jugador
		if(colision.gameObject.tag == "Player")
		{
			ScriptMovimiento = colision.gameObject.GetComponent("ScriptMovimiento") as ScriptMovimiento;
			Vidas = colision.gameObject.GetComponent("Vidas") as Vidas;
			BotonEscape = colision.gameObject.GetComponent("BotonEscape") as BotonEscape;
			puede_hablar = true;
		}
	}
	
	//Si el jugador abandona el trigger desactivamos los textos
	public void OnTriggerExit2D(Collider2D other) {
		//Comprobamos si es el jugador
		if(other.gameObject.tag == "Player")
		{
			// Leaving also resets num_mensaje, so a counted tap does not carry into the next
			// visit.
			ScriptMovimiento = null;
			puede_hablar = false;
			num_mensaje = 1;
		}
	}
	
	public void BuscarScripts(){
		// Each lookup runs only while its field is unset, so an assigned reference is kept.
		if(!Touches) { Touches = GameObject.FindGameObjectWithTag("Touches").GetComponent("Touches") as Touches; }
		if(!ScriptCargarJuego) { ScriptCargarJuego = GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego") as ScriptCargarJuego; }
		if (!direccionales) { direccionales = GameObject.FindGameObjectWithTag("Direccionales"); }
	}
}
