/*
 * Runs five non-player characters. Each one shows a short dialogue box in Spanish or English when
 * the player is inside its 2D trigger and the player's movement script has canaccion raised. Each
 * component finds shared scene objects by tag, caches the player's movement, lives and
 * escape-button components when the player enters, and picks the text for the current page in
 * Update. OnGUI draws that text over the bottom 30% of the screen and hides the touch controls and
 * HUD. A new touch advances the page, passing the last page restores the HUD and lowers canaccion,
 * and leaving the trigger rewinds to page 1.
 */
using System;
using UnityEngine;

/// <summary>
/// A talker with a single page. Its public fields are serialized by Unity: the style and background
/// texture come from the Inspector, and the script references are filled at runtime.
/// </summary>
[Serializable]
public class SoldadoCuartel04 : MonoBehaviour
{
	/// <summary>
	/// Found by tag in BuscarScripts. Its ingles flag chooses the English lines, and while it is
	/// missing Update leaves the message fields at their serialized values.
	/// </summary>
	public ScriptCargarJuego ScriptCargarJuego;
	public Touches Touches;
	public GameObject direccionales;
	/// <summary>
	/// Taken from the player on trigger entry and cleared on exit. Whether it is present decides
	/// both whether touches are counted and whether the box is drawn.
	/// </summary>
	public ScriptMovimiento ScriptMovimiento;
	public Vidas Vidas; 
	public BotonEscape BotonEscape;
	
	public Texture2D background_text;
	public GUIStyle estilo_letras;
	/// <summary>
	/// Speaker prefix shown on the first label line; Update sets it empty for this soldier.
	/// </summary>
	public string nombre_persona;
	public string mensaje_linea_2;
	public string mensaje_linea_3;

	/// <summary>
	/// Current dialogue page, counted from 1. A value above the last page means the player tapped
	/// past the end, and the next Update handles it.
	/// </summary>
	public int num_mensaje;
	/// <summary>
	/// True only between the player entering and leaving the trigger.
	/// </summary>
	public bool puede_hablar;
	
	public SoldadoCuartel04()
	{
		// Starts on the first page; a value saved with the scene is applied after this and
		// overrides it.
		num_mensaje = 1;  
	}
		
	public virtual void Start()
	{
		// Calls BuscarScripts by name with no initial delay; each lookup there skips any reference
		// that is already set.
		InvokeRepeating("BuscarScripts", 0, 0);
	}
	
	/// <summary>
	/// Runs three steps in a fixed order: set the text for the current page, close the dialogue if
	/// the page ran past the end, then count new touches. Because counting comes last, a tap is
	/// acted on in the next frame. With one page, a tap turns 1 into 2, and the next Update resets
	/// it to 1 and closes the box.
	/// </summary>
	public virtual void Update()
	{
		if (ScriptCargarJuego)
		{
			// The two language checks test the same flag, so exactly one of them sets the text.
			if (!ScriptCargarJuego.ingles)
			{
				if (num_mensaje == 1)
				{
					nombre_persona = string.Empty;
					mensaje_linea_2 = "Mi novia es de Tierra Oriental y vive ahí, cuando pase la";
					mensaje_linea_3 = "crisis, volveré a verla y pedirle que se case conmigo.";
				}
				
			}
			if (ScriptCargarJuego.ingles == true)
			{		
				if (num_mensaje == 1)
				{
					nombre_persona = string.Empty;
					mensaje_linea_2 = "My girlfriend is from Oriental Land, when the crisis has ";
					mensaje_linea_3 = "passed, I'll be back to see her and I'll ask her to marry me.";
				}	
			}
		}		
		// Past the single page: rewind so the same line shows next time, give back the touch
		// controls, and lower canaccion so OnGUI stops drawing.
		if (num_mensaje > 1)
		{
			num_mensaje = 1;
			Touches.touches_visibles = true;
			direccionales.SetActive(true);
			// Vidas and BotonEscape are restored only while a player is cached, because they were
			// fetched from that player on entry.
			if (ScriptMovimiento)
			{
				ScriptMovimiento.canaccion = false;
				ScriptMovimiento.accion_leido = true;
					
				Vidas.visible = true;    
				BotonEscape.visible = true;
			}
		}
		if (ScriptMovimiento)
		{
			// Counts every touch that began this frame while canaccion is true, so two fingers
			// landing together add 2 in one frame.
			for(int i = 0; i<Input.touchCount;i++)
			{
				if (Input.GetTouch(i).phase == TouchPhase.Began && ScriptMovimiento.canaccion == true)
				{
					num_mensaje += 1;
				}
			}
		}
	}
	
	public virtual void OnGUI()
	{
		// Font size is 4% of screen width and left padding is 20%: on an 800-pixel-wide screen
		// that is 32 and 160 pixels. These four style properties are rewritten on every GUI event,
		// so Inspector values for them are overridden.
		estilo_letras.fontSize = (int) (Screen.width * 0.1f / 2.5f);
		estilo_letras.padding.left = (int) (Screen.width * 0.2f);
		estilo_letras.normal.background = background_text;
		estilo_letras.alignment = TextAnchor.MiddleLeft;
		// The box appears only while a player is cached, puede_hablar is true and canaccion is
		// true. This class never raises canaccion itself; it only lowers it.
		if (ScriptMovimiento && ScriptMovimiento.canaccion == true && puede_hablar == true)
		{
			// Hides the touch controls, directional pad, lives and escape button on every GUI pass
			// while the box is open. Only Update's end-of-dialogue branch shows them again.
			Touches.touches_visibles = false;
			direccionales.SetActive(false);
			Vidas.visible = false;	
			BotonEscape.visible = false;
			// The area spans the full width and the bottom 30% of the screen: at 480 pixels high
			// it starts at y 336 and is 144 tall. The label fills it, with the speaker on the
			// first line, which stays blank when nombre_persona is empty.
			GUILayout.BeginArea(new Rect(0, Screen.height * 0.7f, Screen.width, Screen.height * 0.3f));
			GUILayout.Label(nombre_persona + "\n" + mensaje_linea_2 + "\n" + mensaje_linea_3, estilo_letras, GUILayout.Width(Screen.width), GUILayout.Height(Screen.height*0.3f));
			GUILayout.EndArea();				
		}
	}

	/// <summary>
	/// Only objects tagged Player count. Components are fetched by their type name as a string, and
	/// each result is cast to its field's type.
	/// </summary>
	public virtual void OnTriggerEnter2D(Collider2D colision)
	{
		if (colision.gameObject.tag == "Player") 
		{
			ScriptMovimiento = (ScriptMovimiento) colision.gameObject.GetComponent("ScriptMovimiento");
			Vidas = (Vidas) colision.gameObject.GetComponent("Vidas");
			BotonEscape = (BotonEscape) colision.gameObject.GetComponent("BotonEscape");
			puede_hablar = true;
		}
	}
	
	/// <summary>
	/// Clearing ScriptMovimiento stops touch counting and drawing, and resetting the page makes the
	/// next visit start at page 1. Vidas and BotonEscape keep their last references.
	/// </summary>
	public virtual void OnTriggerExit2D(Collider2D other)
	{
		if (other.gameObject.tag == "Player") 
		{
			ScriptMovimiento = null;
			puede_hablar = false;
			num_mensaje = 1;
		}
	}
	
	/// <summary>
	/// Fills only references that are still missing. Unity's truth test on objects also treats a
	/// destroyed object as missing, so it gets looked up again.
	/// </summary>
	public virtual void BuscarScripts()
	{
		if (!Touches)
			
			Touches = (Touches) GameObject.FindGameObjectWithTag("Touches").GetComponent("Touches");
		if (!ScriptCargarJuego)
			
			ScriptCargarJuego = (ScriptCargarJuego) GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		if (!direccionales)
			
			direccionales = GameObject.FindGameObjectWithTag("Direccionales");
		
	}
}
/// <summary>
/// Another single-page talker with the same flow as SoldadoCuartel04 and different text; any change
/// to the shared flow has to be repeated in each class.
/// </summary>
[Serializable]
public class SoldadoCuartel05 : MonoBehaviour
{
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
	
	public SoldadoCuartel05()
	{
		num_mensaje = 1;  
	}
		
	public virtual void Start()
	{
		InvokeRepeating("BuscarScripts", 0, 0);
	}
	
	public virtual void Update()
	{
		if (ScriptCargarJuego)
		{
			if (!ScriptCargarJuego.ingles)
			{
				if (num_mensaje == 1)
				{
					nombre_persona = string.Empty;
					mensaje_linea_2 = "Después de cada misión volvemos al cuartel para ";
					mensaje_linea_3 = "descansar y cantar himnos de victoria.";
				}
			}
			
			if (ScriptCargarJuego.ingles == true)
			{
				if (num_mensaje == 1)
				{
					nombre_persona = string.Empty;
					mensaje_linea_2 = "After each mission we return to the barracks to rest and";
					mensaje_linea_3 = "sing victory anthems.";
				}		
			}
		}		
		// Any page above 1 ends this dialogue, however many taps pushed it there.
		if (num_mensaje > 1)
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
		if (ScriptMovimiento)
		{
			// Input is read only while a player is cached, so taps made outside the trigger never
			// change the page.
			for(int i = 0; i<Input.touchCount;i++)
			{
				if (Input.GetTouch(i).phase == TouchPhase.Began && ScriptMovimiento.canaccion == true)
				{
					num_mensaje += 1;
				}
			}
		}
	}
	
	public virtual void OnGUI()
	{
		estilo_letras.fontSize = (int) (Screen.width * 0.1f / 2.5f);
		estilo_letras.padding.left = (int) (Screen.width * 0.2f);
		estilo_letras.normal.background = background_text;
		estilo_letras.alignment = TextAnchor.MiddleLeft;
		if (ScriptMovimiento && ScriptMovimiento.canaccion == true && puede_hablar == true)
		{
			Touches.touches_visibles = false;
			direccionales.SetActive(false);
			Vidas.visible = false;	
			BotonEscape.visible = false;
			GUILayout.BeginArea(new Rect(0, Screen.height * 0.7f, Screen.width, Screen.height * 0.3f));
			GUILayout.Label(nombre_persona + "\n" + mensaje_linea_2 + "\n" + mensaje_linea_3, estilo_letras, GUILayout.Width(Screen.width), GUILayout.Height(Screen.height*0.3f));
			GUILayout.EndArea();				
		}
	}

	public virtual void OnTriggerEnter2D(Collider2D colision)
	{
		if (colision.gameObject.tag == "Player") 
		{
			// Fetched together on entry so the end-of-dialogue branch can restore the same
			// player's lives and escape button.
			ScriptMovimiento = (ScriptMovimiento) colision.gameObject.GetComponent("ScriptMovimiento");
			Vidas = (Vidas) colision.gameObject.GetComponent("Vidas");
			BotonEscape = (BotonEscape) colision.gameObject.GetComponent("BotonEscape");
			puede_hablar = true;
		}
	}
	
	public virtual void OnTriggerExit2D(Collider2D other)
	{
		if (other.gameObject.tag == "Player") 
		{
			ScriptMovimiento = null;
			puede_hablar = false;
			num_mensaje = 1;
		}
	}
	
	public virtual void BuscarScripts()
	{
		if (!Touches)
			
			Touches = (Touches) GameObject.FindGameObjectWithTag("Touches").GetComponent("Touches");
		if (!ScriptCargarJuego)
			
			ScriptCargarJuego = (ScriptCargarJuego) GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		if (!direccionales)
			
			direccionales = GameObject.FindGameObjectWithTag("Direccionales");
		
	}
}
/// <summary>
/// A single-page talker like the others; besides its text, only its left padding differs.
/// </summary>
[Serializable]
public class SoldadoCuartel06 : MonoBehaviour
{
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
	
	public SoldadoCuartel06()
	{
		num_mensaje = 1;  
	}
		
	public virtual void Start()
	{
		InvokeRepeating("BuscarScripts", 0, 0);
	}
	
	public virtual void Update()
	{
		if (ScriptCargarJuego)
		{
			if (!ScriptCargarJuego.ingles)
			{
				if (num_mensaje == 1)
				{
					nombre_persona = string.Empty;
					mensaje_linea_2 = "Si deseas unirte a la Real Armada de Tierra Media, puedes ";
					mensaje_linea_3 = "hablar con el capitán. Pareces tener madera de soldado.";
				}
			}
				// Despite its deeper indentation, this check sits at the same level as the Spanish
				// one, inside the ScriptCargarJuego test.
				if (ScriptCargarJuego.ingles == true)
				{
					
				if (num_mensaje == 1)
				{
					nombre_persona = string.Empty;
					mensaje_linea_2 = "If you want to join the 'Royal Army' of 'Middle Land' you";
					mensaje_linea_3 = "can talk with the captain. You seem to have soul of soldier.";
				}				
			}
		}		
		if (num_mensaje > 1)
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
		if (ScriptMovimiento)
		{
			for(int i = 0; i<Input.touchCount;i++)
			{
				if (Input.GetTouch(i).phase == TouchPhase.Began && ScriptMovimiento.canaccion == true)
				{
					num_mensaje += 1;
				}
			}
		}
	}
	
	public virtual void OnGUI()
	{
		estilo_letras.fontSize = (int) (Screen.width * 0.1f / 2.5f);
		// Left padding here is 17% instead of 20%: on an 800-pixel-wide screen that is 136 pixels
		// rather than 160.
		estilo_letras.padding.left = (int) (Screen.width * 0.17f);
		estilo_letras.normal.background = background_text;
		estilo_letras.alignment = TextAnchor.MiddleLeft;
		if (ScriptMovimiento && ScriptMovimiento.canaccion == true && puede_hablar == true)
		{
			Touches.touches_visibles = false;
			direccionales.SetActive(false);
			Vidas.visible = false;	
			BotonEscape.visible = false;
			GUILayout.BeginArea(new Rect(0, Screen.height * 0.7f, Screen.width, Screen.height * 0.3f));
			GUILayout.Label(nombre_persona + "\n" + mensaje_linea_2 + "\n" + mensaje_linea_3, estilo_letras, GUILayout.Width(Screen.width), GUILayout.Height(Screen.height*0.3f));
			GUILayout.EndArea();				
		}
	}

	public virtual void OnTriggerEnter2D(Collider2D colision)
	{
		if (colision.gameObject.tag == "Player") 
		{
			ScriptMovimiento = (ScriptMovimiento) colision.gameObject.GetComponent("ScriptMovimiento");
			Vidas = (Vidas) colision.gameObject.GetComponent("Vidas");
			BotonEscape = (BotonEscape) colision.gameObject.GetComponent("BotonEscape");
			puede_hablar = true;
		}
	}
	
	public virtual void OnTriggerExit2D(Collider2D other)
	{
		if (other.gameObject.tag == "Player") 
		{
			// Leaving the trigger is the only runtime path that clears the cached player.
			ScriptMovimiento = null;
			puede_hablar = false;
			num_mensaje = 1;
		}
	}
	
	public virtual void BuscarScripts()
	{
		if (!Touches)
			
			Touches = (Touches) GameObject.FindGameObjectWithTag("Touches").GetComponent("Touches");
		if (!ScriptCargarJuego)
			
			ScriptCargarJuego = (ScriptCargarJuego) GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		if (!direccionales)
			
			direccionales = GameObject.FindGameObjectWithTag("Direccionales");
		
	}
}
/// <summary>
/// A talker with six pages: Update maps pages 1 to 6 to text and ends the dialogue after the sixth.
/// </summary>
[Serializable]
public class SoldadoCuartelEnt : MonoBehaviour
{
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
	
	public SoldadoCuartelEnt()
	{
		num_mensaje = 1;  
	}
		
	public virtual void Start()
	{
		InvokeRepeating("BuscarScripts", 0, 0);
	}
	
	public virtual void Update()
	{
		if (ScriptCargarJuego)
		{
			// Each page has its own check. A page number with no branch, such as 7, leaves the
			// previous page's text in the fields.
			if (!ScriptCargarJuego.ingles)
			{
				if (num_mensaje == 1)
				{
					nombre_persona = "Soldado : ";
					mensaje_linea_2 = "¿Tu eres Yusuke?, el capitán envió una carta diciendo que ";
					mensaje_linea_3 = "tenía autorización para pasar y usar nuestras armas si";
				}
				if (num_mensaje == 2)
				{
					nombre_persona = "Soldado : ";
					mensaje_linea_2 = "así lo requerías. Aunque te veo un poco flacucho, por qué";
					mensaje_linea_3 = "no entrenas un poco antes de que continúes tu aventura.";
				}
				if (num_mensaje == 3)
				{
					nombre_persona = "Soldado : ";
					mensaje_linea_2 = "En la habitación que está a tu derecha puedes entrenar";
					mensaje_linea_3 = "cuanto gustes, sólo no exageres. Nada en exceso es bueno.";
				}
				if (num_mensaje == 4)
				{
					nombre_persona = "Soldado : ";
					mensaje_linea_2 = "Pero si estás apurado puedes seguir tu camino por la";
					mensaje_linea_3 = "puerta que está más arriba.";
				}
				if (num_mensaje == 5)
				{
					nombre_persona = "Soldado : ";
					mensaje_linea_2 = "Esa es la única salida hacia el norte por el mar. Nosotros";
					mensaje_linea_3 = "controlamos quién entra y quién sale.";
				}
				if (num_mensaje == 6)
				{
					nombre_persona = "Soldado : ";
					mensaje_linea_2 = "Y ten por seguro que ningún monstruo entra... ¡¡¡jajaja!!!";
					mensaje_linea_3 = string.Empty;
				}
			}
			
			if (ScriptCargarJuego.ingles == true)
			{
				if (num_mensaje == 1)
				{
					nombre_persona = "Soldier : ";
					mensaje_linea_2 = "Are you Yusuke? the captain sent a letter saying that";
					mensaje_linea_3 = "you had permission to pass and use our weapons if you";
				}
				if (num_mensaje == 2)
				{
					nombre_persona = "Soldier : ";
					mensaje_linea_2 = "need. Although I see you a little skinny, why not train";
					mensaje_linea_3 = "a bit before you continue your adventure?";
				}
				if (num_mensaje == 3)
				{
					nombre_persona = "Soldier : ";
					mensaje_linea_2 = "In the room that is to your right you can train as you ";
					mensaje_linea_3 = "like, just don't overdo. Nothing in excess is good.";
				}
				if (num_mensaje == 4)
				{
					nombre_persona = "Soldier : ";
					mensaje_linea_2 = "But if you are in hurry, you can follow your path";
					mensaje_linea_3 = "through the door that is higher up.";
				}
				if (num_mensaje == 5)
				{
					nombre_persona = "Soldier : ";
					mensaje_linea_2 = "That is the only way out to the north by the sea.";
					mensaje_linea_3 = "We control who comes and who goes.";
				}
				if (num_mensaje == 6)
				{
					nombre_persona = "Soldier : ";
					mensaje_linea_2 = "And you can be assured that no Monster enters...";
					mensaje_linea_3 = "Hahaha!!!";
				}
			}
		}
		// Clamps back to 6 rather than 1. If the dialogue opens again before the player leaves the
		// trigger, it shows only the last page and one tap closes it. Example: a tap on page 6
		// makes 7, and the next Update sets 6 and closes the box.
		if (num_mensaje > 6)
		{
			num_mensaje = 6;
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
		if (ScriptMovimiento)
		{
			// Two taps in the same frame on page 5 give 7. The next Update finds no text branch
			// for 7, clamps to 6 and closes, so page 6 is never shown.
			for(int i = 0; i<Input.touchCount;i++)
			{
				if (Input.GetTouch(i).phase == TouchPhase.Began && ScriptMovimiento.canaccion == true)
				{
					num_mensaje += 1;
				}
			}
		}
	}
	
	public virtual void OnGUI()
	{
		estilo_letras.fontSize = (int) (Screen.width * 0.1f / 2.5f);
		estilo_letras.padding.left = (int) (Screen.width * 0.2f);
		estilo_letras.normal.background = background_text;
		estilo_letras.alignment = TextAnchor.MiddleLeft;
		if (ScriptMovimiento && ScriptMovimiento.canaccion == true && puede_hablar == true)
		{
			Touches.touches_visibles = false;
			direccionales.SetActive(false);
			Vidas.visible = false;	
			BotonEscape.visible = false;
			GUILayout.BeginArea(new Rect(0, Screen.height * 0.7f, Screen.width, Screen.height * 0.3f));
			GUILayout.Label(nombre_persona + "\n" + mensaje_linea_2 + "\n" + mensaje_linea_3, estilo_letras, GUILayout.Width(Screen.width), GUILayout.Height(Screen.height*0.3f));
			GUILayout.EndArea();				
		}
	}

	public virtual void OnTriggerEnter2D(Collider2D colision)
	{
		if (colision.gameObject.tag == "Player") 
		{
			ScriptMovimiento = (ScriptMovimiento) colision.gameObject.GetComponent("ScriptMovimiento");
			Vidas = (Vidas) colision.gameObject.GetComponent("Vidas");
			BotonEscape = (BotonEscape) colision.gameObject.GetComponent("BotonEscape");
			puede_hablar = true;
		}
	}
	
	public virtual void OnTriggerExit2D(Collider2D other)
	{
		if (other.gameObject.tag == "Player") 
		{
			// Outside construction, rewinding here is the only way this talker returns to page 1.
			ScriptMovimiento = null;
			puede_hablar = false;
			num_mensaje = 1;
		}
	}
	
	public virtual void BuscarScripts()
	{
		if (!Touches)
			
			Touches = (Touches) GameObject.FindGameObjectWithTag("Touches").GetComponent("Touches");
		if (!ScriptCargarJuego)
			
			ScriptCargarJuego = (ScriptCargarJuego) GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		if (!direccionales)
			
			direccionales = GameObject.FindGameObjectWithTag("Direccionales");
		
	}
}
/// <summary>
/// A guard with one page of text. It follows the same flow as the barracks soldiers, but its text
/// carries a speaker name.
/// </summary>
[Serializable]
public class SoldadoEntrada : MonoBehaviour
{	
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
	
	public SoldadoEntrada()
	{
		num_mensaje = 1;  
	}
		
	public virtual void Start()
	{
		InvokeRepeating("BuscarScripts", 0, 0);
	}
	
	public virtual void Update()
	{
		// Until the save/load component is found, no language is chosen and the label shows
		// whatever strings were serialized.
		if (ScriptCargarJuego)
		{
			if (!ScriptCargarJuego.ingles)
			{
				if (num_mensaje == 1)
				{
					nombre_persona = "Soldado : ";
					mensaje_linea_2 = "El capitán me ha ordenado que vigile la entrada";
					mensaje_linea_3 = "a la aldea. Los monstruos no son bienvenidos.";
				}
			}
			if (ScriptCargarJuego.ingles == true)
			{
				if (num_mensaje == 1)
				{
					nombre_persona = "Soldier : ";
					mensaje_linea_2 = "The captain has ordered me to watch the entrance ";
					mensaje_linea_3 = "to the village. The monsters are not welcome.";
				}	
			}
		}		
		// One tap past the first page closes this guard's dialogue on the following frame.
		if (num_mensaje > 1)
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
		if (ScriptMovimiento)
		{
			for(int i = 0; i<Input.touchCount;i++)
			{
				if (Input.GetTouch(i).phase == TouchPhase.Began && ScriptMovimiento.canaccion == true)
				{
					num_mensaje += 1;
				}
			}
		}
	}
	
	public virtual void OnGUI()
	{
		estilo_letras.fontSize = (int) (Screen.width * 0.1f / 2.5f);
		estilo_letras.padding.left = (int) (Screen.width * 0.2f);
		estilo_letras.normal.background = background_text;
		estilo_letras.alignment = TextAnchor.MiddleLeft;
		// All three conditions are checked again on every GUI pass, so leaving the trigger hides
		// the box at once.
		if (ScriptMovimiento && ScriptMovimiento.canaccion == true && puede_hablar == true)
		{
			Touches.touches_visibles = false;
			direccionales.SetActive(false);
			Vidas.visible = false;	
			BotonEscape.visible = false;
			GUILayout.BeginArea(new Rect(0, Screen.height * 0.7f, Screen.width, Screen.height * 0.3f));
			GUILayout.Label(nombre_persona + "\n" + mensaje_linea_2 + "\n" + mensaje_linea_3, estilo_letras, GUILayout.Width(Screen.width), GUILayout.Height(Screen.height*0.3f));
			GUILayout.EndArea();				
		}
	}

	public virtual void OnTriggerEnter2D(Collider2D colision)
	{
		if (colision.gameObject.tag == "Player") 
		{
			ScriptMovimiento = (ScriptMovimiento) colision.gameObject.GetComponent("ScriptMovimiento");
			Vidas = (Vidas) colision.gameObject.GetComponent("Vidas");
			BotonEscape = (BotonEscape) colision.gameObject.GetComponent("BotonEscape");
			puede_hablar = true;
		}
	}
	
	public virtual void OnTriggerExit2D(Collider2D other)
	{
		if (other.gameObject.tag == "Player") 
		{
			// Clearing the cached player stops touch counting, so taps after leaving do not build
			// up a page count.
			ScriptMovimiento = null;
			puede_hablar = false;
			num_mensaje = 1;
		}
	}
	
	public virtual void BuscarScripts()
	{
		if (!Touches)
			
			Touches = (Touches) GameObject.FindGameObjectWithTag("Touches").GetComponent("Touches");
		if (!ScriptCargarJuego)
			
			ScriptCargarJuego = (ScriptCargarJuego) GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		if (!direccionales)
			
			direccionales = GameObject.FindGameObjectWithTag("Direccionales");
		
	}
}
