/*
 * Runs a paged talk with the NPC Ismael that changes with chapter progress and language. It shows
 * three pages while ScriptCargarJuego.capitulo_finalizado is below 4, and four pages once it
 * reaches 4. Each page sets the name, two text lines and a portrait on fondo_boxes. OnGUI draws
 * that portrait over the left of the text box and hides the HUD while canaccion and puede_hablar
 * are true. Each touch start advances num_mensaje, and going past the last page resets it to 1,
 * restores the HUD and marks the action read. The trigger callbacks attach and drop the player,
 * and BuscarScripts finds the scene references by tag.
 */
using UnityEngine;
using System;

[Serializable]
public class IsmaelAccion01 : MonoBehaviour {
	
	public ScriptCargarJuego ScriptCargarJuego;
	public Touches Touches;
	
	public GameObject direccionales;
	
	public ScriptMovimiento ScriptMovimiento;
	public Vidas Vidas;
	public BotonEscape BotonEscape;

	/// <summary>
	/// This texture is copied into fondo_boxes' background on every page, so it is the image shown
	/// in the square box drawn by OnGUI.
	/// </summary>
	public Texture2D cara_ismael_normal;
	public Texture2D background_text;
	public GUIStyle estilo_letras;
	/// <summary>
	/// This style has no content of its own and only shows its background texture in the portrait
	/// box.
	/// </summary>
	public GUIStyle fondo_boxes;
	
	public string nombre_persona;
	public string mensaje_linea_2;
	public string mensaje_linea_3;
	public int num_mensaje = 1;
	
	public bool puede_hablar = false;
	
	void Start () {
		
		InvokeRepeating ("BuscarScripts",0,0);
	}

	void Update () {
		
		
		if (ScriptCargarJuego)
		{
			if (!ScriptCargarJuego.ingles)
			{
				// The chapter value is read every frame, so if capitulo_finalizado reaches 4
				// mid-talk, the same num_mensaje switches to the matching page of the longer set.
				if (ScriptCargarJuego.capitulo_finalizado < 4)
				{
					if (num_mensaje == 1)
					{
						fondo_boxes.normal.background = cara_ismael_normal;
						
						nombre_persona = "Ismael : ";
						mensaje_linea_2 = "Hola, mi nombre es Ismael, y soy un comerciante que";
						mensaje_linea_3 = "viaja entre Tierra Media y Tierra Oriental, sin embargo";
					}
					if (num_mensaje == 2)
					{
						fondo_boxes.normal.background = cara_ismael_normal;
						
						nombre_persona = "Ismael : ";
						mensaje_linea_2 = "el paso hacia Tierra Oriental está cerrado como";
						mensaje_linea_3 = "medida de precaución y no puedo viajar.";
					}
					if (num_mensaje == 3)
					{
						fondo_boxes.normal.background = cara_ismael_normal;
						
						nombre_persona = "Ismael : ";
						mensaje_linea_2 = "Creo que aún no deberías ir hacia el desierto es muy";
						mensaje_linea_3 = "peligroso últimamente.";
					}
					
					// The three-page set closes when the count reaches 4. For example, starting at
					// 1, the third tap makes it 4, and on the next frame this block resets it to 1
					// and brings back the touch controls, pad, lives and escape button.
					if (num_mensaje > 3)
					{
						num_mensaje = 1;
			
						Touches.touches_visibles = true;
						
						direccionales.SetActive(true);
				
						if (ScriptMovimiento)
						{
							ScriptMovimiento.canaccion = false;
							ScriptMovimiento.accion_leido = true;
							Vidas.visible = true;
							BotonEscape.visible = true;
						}
					}
				}
				
				// The >= 4 test is the exact complement of the < 4 test above, so exactly one page
				// set applies for any chapter value.
				if (ScriptCargarJuego.capitulo_finalizado >= 4)
				{
					if (num_mensaje == 1)
					{
						fondo_boxes.normal.background = cara_ismael_normal;
						
						nombre_persona = "Ismael : ";
						mensaje_linea_2 = "Veo que ahora eres más fuerte, quizás deberías seguir tu";
						mensaje_linea_3 = "camino hacia el desierto.";
					}
					if (num_mensaje == 2)
					{
						fondo_boxes.normal.background = cara_ismael_normal;
						
						nombre_persona = "Ismael : ";
						mensaje_linea_2 = "Pero ten mucho cuidado, ese desierto es peligroso, tu";
						mensaje_linea_3 = "energía estará disminuyendo constantemente y";
					}
					if (num_mensaje == 3)
					{
						fondo_boxes.normal.background = cara_ismael_normal;
						
						nombre_persona = "Ismael : ";
						mensaje_linea_2 = "podrías morir si te pierdes en él. Busca el oasis donde";
						mensaje_linea_3 = "vive mi amigo Omar, su oasis restablecerá tu energía";
					}
					if (num_mensaje == 4)
					{
						fondo_boxes.normal.background = cara_ismael_normal;
						
						nombre_persona = "Ismael : ";
						mensaje_linea_2 = "y podrás continuar tu camino. De todos modos, deberías";
						mensaje_linea_3 = "llevar algunas pociones extras.";
					}
					
					// The four-page set closes only past 4, so the fourth tap (count 5) ends it.
					if (num_mensaje > 4)
					{
						num_mensaje = 1;
			
						Touches.touches_visibles = true;
						
						direccionales.SetActive(true);
				
						if (ScriptMovimiento)
						{
							ScriptMovimiento.canaccion = false;
							ScriptMovimiento.accion_leido = true;
							Vidas.visible = true;
							BotonEscape.visible = true;
						}
					}
				}
			}
			
			// The English branch mirrors the Spanish one page for page, with the same thresholds
			// of 3 and 4 pages, so the close logic behaves the same in both languages.
			if (ScriptCargarJuego.ingles == true)
			{
				if (ScriptCargarJuego.capitulo_finalizado < 4)
				{
					if (num_mensaje == 1)
					{
						fondo_boxes.normal.background = cara_ismael_normal;
						
						nombre_persona = "Ismael : ";
						mensaje_linea_2 = "Hello, my name is Ismael, and I'm a merchant who travels";
						mensaje_linea_3 = "between Middle Land and Oriental Land";
					}
					if (num_mensaje == 2)
					{
						fondo_boxes.normal.background = cara_ismael_normal;
						
						nombre_persona = "Ismael : ";
						mensaje_linea_2 = "however the way toward Oriental Land is closed as a ";
						mensaje_linea_3 = "precautionary measure and I can't travel.  ";
					}
					if (num_mensaje == 3)
					{
						fondo_boxes.normal.background = cara_ismael_normal;
						
						nombre_persona = "Ismael : ";
						mensaje_linea_2 = "I think that you still should not go into the desert is very";
						mensaje_linea_3 = "dangerous lately.";
					}
					
					if (num_mensaje > 3)
					{
						num_mensaje = 1;
			
						Touches.touches_visibles = true;
						
						direccionales.SetActive(true);
				
						if (ScriptMovimiento)
						{
							ScriptMovimiento.canaccion = false;
							ScriptMovimiento.accion_leido = true;
							Vidas.visible = true;
							BotonEscape.visible = true;
						}
					}
				}
				
				if (ScriptCargarJuego.capitulo_finalizado >= 4)
				{
					if (num_mensaje == 1)
					{
						fondo_boxes.normal.background = cara_ismael_normal;
						
						nombre_persona = "Ismael : ";
						mensaje_linea_2 = "I see you're now more strong, perhaps you should ";
						mensaje_linea_3 = "continue your journey into the desert.";
					}
					if (num_mensaje == 2)
					{
						fondo_boxes.normal.background = cara_ismael_normal;
						
						nombre_persona = "Ismael : ";
						mensaje_linea_2 = "But be very careful, this desert is dangerous, your energy";
						mensaje_linea_3 = "will be constantly decreasing and you can die if you get";
					}
					if (num_mensaje == 3)
					{
						fondo_boxes.normal.background = cara_ismael_normal;
						
						nombre_persona = "Ismael : ";
						mensaje_linea_2 = "lost in it. You should find the oasis where lives my friend ";
						mensaje_linea_3 = "Omar, its oasis will restore your energy and you can";
					}
					if (num_mensaje == 4)
					{
						fondo_boxes.normal.background = cara_ismael_normal;
						
						nombre_persona = "Ismael : ";
						mensaje_linea_2 = "continue your journey. Anyway, you should carry some";
						mensaje_linea_3 = "extra potions.";
					}
					
					if (num_mensaje > 4)
					{
						num_mensaje = 1;
			
						Touches.touches_visibles = true;
						
						direccionales.SetActive(true);
				
						if (ScriptMovimiento)
						{
							ScriptMovimiento.canaccion = false;
							ScriptMovimiento.accion_leido = true;
							Vidas.visible = true;
							BotonEscape.visible = true;
						}
					}
				}
			}
		}
		
		// Page advancing is separate from page selection. A touch counted here changes the text on
		// the next frame, after the selection code above has already run for this frame.
		if (ScriptMovimiento)
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				// Only the Began phase counts, so a finger held down advances one page, not one
				// page per frame.
				if (Input.GetTouch(i).phase == TouchPhase.Began)
				{
					if (ScriptMovimiento.canaccion == true)
					{
						num_mensaje++;
					}
				}
			}
		}
	}
	
	void OnGUI () {
		
		
		estilo_letras.normal.background = background_text;
		estilo_letras.fontSize = (int)(Screen.width*.1f/2.5f);
		// The 20% left padding leaves room for the portrait box, which is 19% of the width wide.
		// On a 1280 px screen, that is about 243 px of image inside 256 px of indent.
		estilo_letras.padding.left = (int)(Screen.width*.2f);
		estilo_letras.alignment = TextAnchor.MiddleLeft;
		
		if (ScriptMovimiento && ScriptMovimiento.canaccion == true && puede_hablar == true)
		{
			Touches.touches_visibles = false;
			
			direccionales.SetActive(false);
			
			Vidas.visible = false;
			BotonEscape.visible = false;
			
			GUILayout.BeginArea(new Rect(0, Screen.height*0.7f, Screen.width, Screen.height*0.3f));
			GUILayout.Label(nombre_persona+"\n"+mensaje_linea_2+"\n"+mensaje_linea_3,estilo_letras,GUILayout.Width(Screen.width),GUILayout.Height(Screen.height*0.3f));
			GUILayout.EndArea();	
			
			// The second area reuses the text box's rectangle, so the portrait is laid out from
			// its top-left corner over the same strip.
			GUILayout.BeginArea(new Rect(0, Screen.height*0.7f, Screen.width, Screen.height*0.3f));
			// Both sides are sized from Screen.width, which keeps the portrait square at any
			// aspect ratio.
			GUILayout.Box("",fondo_boxes,GUILayout.Width(Screen.width*.19f),GUILayout.Height(Screen.width*.19f));
			GUILayout.EndArea();
		}
	}
	
	void OnTriggerEnter2D (Collider2D colision) {
		
		if (colision.gameObject.tag == "Player")
		{
			ScriptMovimiento = (ScriptMovimiento) colision.gameObject.GetComponent("ScriptMovimiento");
			
			Vidas = (Vidas) colision.gameObject.GetComponent("Vidas");
			BotonEscape = (BotonEscape) colision.gameObject.GetComponent("BotonEscape");
			
			puede_hablar = true;
		}
	}
	
	void OnTriggerExit2D (Collider2D other) {
		
		if (other.gameObject.tag == "Player")
		{
			// Dropping ScriptMovimiento stops both page counting and drawing. Resetting
			// num_mensaje makes the next visit start again from the first page of whichever set
			// applies.
			ScriptMovimiento = null;
			puede_hablar = false;
			num_mensaje = 1;
		}	
	}
	
	/// <summary>
	/// Each reference is searched for only while it is missing, and each search relies on a scene
	/// object carrying that tag.
	/// </summary>
	void BuscarScripts () {
		
		if (!Touches) Touches = (Touches) GameObject.FindGameObjectWithTag("Touches").GetComponent("Touches");
		if (!ScriptCargarJuego) ScriptCargarJuego = (ScriptCargarJuego) GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		
		if (!direccionales) direccionales = GameObject.FindGameObjectWithTag("Direccionales");
	}
}
