/*
 * Shows the quarryman's one-page remark while the player is inside the trigger, in Spanish or
 * English. The text changes once chapter 7 has been passed. It uses the same flow as the other
 * speakers: trigger callbacks cache the player, Update sets the text and counts taps, and OnGUI
 * draws the panel and an empty portrait box while hiding the controls.
 */
using UnityEngine;

[System.Serializable]
public class AldeanoCatera01 : MonoBehaviour
{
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
	/// <summary>
	/// The only page is 1. Any larger value is treated as a dismissal and reset on the next Update.
	/// </summary>
	public int num_mensaje = 1;
	public bool puede_hablar;
	
	public virtual void Start ()
	{
		// Scene references are looked up by tag, not set in the inspector, so the panel depends on
		// BuscarScripts having run before a tap arrives.
		InvokeRepeating("BuscarScripts", 0, 0);
	}
	
	public virtual void Update ()
	{
        if (num_mensaje == 1 && ScriptCargarJuego) //que solo cambie el mensaje si acaba de hablar
        {
        	// This test and the "> 7" test together cover every chapter value. For example, at 7
        	// the text is the hint about the boots, and at 8 it is the request for them.
        	if (ScriptCargarJuego.capitulo_finalizado <= 7)
        	{
        		if (ScriptCargarJuego.ingles == false)//español
                {
					// With a null background, the portrait box in OnGUI is still laid out but has
					// no image.
					fondo_boxes.normal.background = null;
					nombre_persona = "Cantero : ";
					mensaje_linea_2 = "Brock tiene unas botas que le permiten caminar en ";
					mensaje_linea_3 = "zonas muy calientes. Él las llama \'Botas de Apolo\'.";
	            }
	            if (ScriptCargarJuego.ingles == true)//englis    
	            {
					fondo_boxes.normal.background = null;
					nombre_persona = "Quarryman : ";
					mensaje_linea_2 = "Brock has a pair of boots that allow you to walk in very ";
					mensaje_linea_3 = "hot areas such as the volcano. He calls it \'Apolo\'s Boots\'.";		
	            }    	
        	}
        	
        	if (ScriptCargarJuego.capitulo_finalizado > 7)
        	{
        		if (ScriptCargarJuego.ingles == false)//español
                {
					fondo_boxes.normal.background = null;
					nombre_persona = "Cantero : ";
					mensaje_linea_2 = "¿Esas son las \'Botas de Apolo\'? ¡Están de lujo!...";
					mensaje_linea_3 = "Cuando ya no las necesites, ¿me las regalarías?";
	            }
	            if (ScriptCargarJuego.ingles == true)//englis    
	            {
					fondo_boxes.normal.background = null;
					nombre_persona = "Quarryman : ";
					mensaje_linea_2 = "Are these the \'Apolo\'s Boots\'? Cool!...";
					mensaje_linea_3 = "When you no longer need it, can you give me those boots?";		
	            }    	
        	}
        }
		
		// Restores the touch controls, the directional pad, the lives display and the escape
		// button, then sets canaccion to false and accion_leido to true. Touches and direccionales
		// are used without a null check here.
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
            for (int i = 0; i < Input.touchCount; i++)
            {
                Touch currentTouch = Input.GetTouch(i);
                // Each touch that begins in a frame adds one page. Taps only count while a player
                // reference is cached and its canaccion flag is true.
                if (currentTouch.phase == TouchPhase.Began && ScriptMovimiento.canaccion == true)
                {
                    num_mensaje += 1;
                }
            }
        }
    }
	
	public virtual void OnGUI ()
	{
		estilo_letras.normal.background = background_text;
		estilo_letras.fontSize = (int)(Screen.width*0.1f/2.5f);
		estilo_letras.padding.left = (int)(Screen.width*0.2f);	
		estilo_letras.alignment = TextAnchor.MiddleRight;
		// The panel appears only if a player is cached, canaccion is true and the player is inside
		// the trigger. Each frame it draws, it hides the HUD.
		if (ScriptMovimiento && ScriptMovimiento.canaccion == true && puede_hablar == true)
		{
			Touches.touches_visibles = false;
			direccionales.SetActive(false);
			Vidas.visible = false;
			BotonEscape.visible = false;
			GUILayout.BeginArea(new Rect(0,Screen.height*0.7f,Screen.width,Screen.height*0.3f));
			GUILayout.Label(nombre_persona + "\n" + mensaje_linea_2 + "\n" + mensaje_linea_3, estilo_letras, GUILayout.Width(Screen.width), GUILayout.Height(Screen.height*0.3f));
			GUILayout.EndArea();
			
			GUILayout.BeginArea(new Rect(0,Screen.height*0.7f,Screen.width,Screen.height*0.3f));
			// The box is drawn after the label in an area with the same origin, so it covers the
			// left part of the text band.
			GUILayout.Box("", fondo_boxes, GUILayout.Width(Screen.width*0.19f), GUILayout.Height(Screen.width*0.19f));
			GUILayout.EndArea();
		}
	}
	
	public virtual void OnTriggerEnter2D (Collider2D colision)
	{
		if (colision.gameObject.tag == "Player")
		{
			 ScriptMovimiento = (ScriptMovimiento) colision.gameObject.GetComponent("ScriptMovimiento");
			Vidas = (Vidas) colision.gameObject.GetComponent("Vidas");
			BotonEscape = (BotonEscape) colision.gameObject.GetComponent("BotonEscape");
			puede_hablar = true;
		}
	}
	public virtual void OnTriggerExit2D (Collider2D other)
	{
		if (other.gameObject.tag == "Player")
		{
			 ScriptMovimiento = null;
			puede_hablar = false;
			// Leaving the trigger clears the cached player, which stops tap counting and hides the
			// panel. The next visit starts on the first page.
			num_mensaje = 1;
		}
	}
	
	public virtual void BuscarScripts ()
	{
		if (!Touches)
		{
			Touches = (Touches) GameObject.FindGameObjectWithTag("Touches").GetComponent("Touches");
		}
		if (!ScriptCargarJuego)
		{
			 // A missing "SaveLoadGame" tag makes this line throw, because GetComponent is called
			 // on null.
			 ScriptCargarJuego = (ScriptCargarJuego) GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		}
		if (!direccionales)
		{
			direccionales = GameObject.FindGameObjectWithTag("Direccionales");
		}
	}
}
