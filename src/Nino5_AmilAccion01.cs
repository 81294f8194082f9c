/*
 * Shows a two-line dialog from a character in Spanish or English while the player is inside this
 * object's 2D trigger. On entry, the components of the object tagged Player are stored and talking
 * is allowed. While the movement script permits an action, OnGUI hides the on-screen controls and
 * draws the text at the bottom of the screen. One new touch makes Update restore the controls,
 * mark the action as read and reset the page counter.
 */
using UnityEngine;

[System.Serializable]
public class Nino5_AmilAccion01 : UnityEngine.MonoBehaviour
{
	public ScriptCargarJuego ScriptCargarJuego;
	public Touches Touches;
	public UnityEngine.GameObject direccionales;
	public ScriptMovimiento ScriptMovimiento;
	public Vidas Vidas;
	public BotonEscape BotonEscape;
	public UnityEngine.Texture2D background_text;
	public UnityEngine.GUIStyle estilo_letras;
	public UnityEngine.GUIStyle fondo_boxes;
	public string nombre_persona;
	public string mensaje_linea_2;
	public string mensaje_linea_3;
	/// <summary>
	/// The page counter. Update treats 1 as the open or idle state and any higher value as a
	/// request to close.
	/// </summary>
	public int num_mensaje;
	public bool puede_hablar;

	public Nino5_AmilAccion01() 
	{
		num_mensaje = 1;
	}

	public virtual void Start()
	{
		// Schedules the tag-based lookups in BuscarScripts with no delay.
		InvokeRepeating("BuscarScripts", 0, 0);
	}

	public virtual void Update()
	{
		// The language flag picks the text each frame; fondo_boxes loses its background here, so
		// the square box in OnGUI draws without that texture.
		if (num_mensaje == 1 && ScriptCargarJuego)
			{
				// language
				if (ScriptCargarJuego.ingles == false)
				{
					fondo_boxes.normal.background = null;
					nombre_persona = "Niño : ";
					mensaje_linea_2 = "Mi papá dice que mamá tuvo que ir de viaje un tiempo.";
					mensaje_linea_3 = "Ojala regrese pronto.";
				}
				
				if (ScriptCargarJuego.ingles == true)
				{
					fondo_boxes.normal.background = null;
					nombre_persona = "Boy : ";
					mensaje_linea_2 = "My dad says that MOM had to go travelling for a while.";
					mensaje_linea_3 = "I hope that she will back soon.";
				}
			}

		// The close step comes before touches are counted, so a tap seen this frame takes effect
		// next frame.
		if (num_mensaje > 1)
		{
			num_mensaje = 1;
			Touches.touches_visibles = true;
			direccionales.SetActive(true);

			// With no player in range, only the shared touch controls and arrows come back; lives
			// and the escape button stay as they are.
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
			int i = 0;
			for (i = 0; i < Input.touchCount; i++)
			{
				// Only touches in the Began phase count, and only while canaccion is true, so a
				// held finger adds nothing after the first frame.
				if ((Input.GetTouch(i).phase == TouchPhase.Began) && (ScriptMovimiento.canaccion == true))
					num_mensaje += 1;
			}
		}
	}

	public virtual void OnGUI()
	{
		estilo_letras.normal.background = background_text;
		estilo_letras.fontSize = (int)(Screen.width * 0.1f / 2.5f);
		estilo_letras.padding.left = (int)(Screen.width * 0.2f);
		
		if (ScriptMovimiento && ScriptMovimiento.canaccion == true && puede_hablar == true)
		{
			// These are hidden on every GUI pass that the dialog is drawn, and shown again by
			// Update when it closes.
			Touches.touches_visibles = false;
			direccionales.SetActive(false);
			Vidas.visible = false;
			BotonEscape.visible = false;
			
			// The area covers the bottom 30% of the screen, starting 70% of the way down.
			GUILayout.BeginArea(new Rect(0, Screen.height * 0.7f, Screen.width, Screen.height * 0.3f));
			GUILayout.Label(nombre_persona + "\n" + mensaje_linea_2 + "\n" + mensaje_linea_3, estilo_letras, GUILayout.Width(Screen.width), GUILayout.Height(Screen.height * 0.3f));
			GUILayout.EndArea();
			
			GUILayout.BeginArea(new Rect(0, Screen.height * 0.7f, Screen.width, Screen.height * 0.3f));
			GUILayout.Box("", fondo_boxes, GUILayout.Width(Screen.width * 0.19f), GUILayout.Height(Screen.width * 0.19f));
			GUILayout.EndArea();
		}
	}

	public virtual void OnTriggerEnter2D(UnityEngine.Collider2D colision)
	{
		if (colision.gameObject.tag == "Player")
		{
			// The components are read from the object that entered, so they must be on the
			// Player-tagged object itself.
			ScriptMovimiento = colision.gameObject.GetComponent<ScriptMovimiento>();
			Vidas = colision.gameObject.GetComponent<Vidas>();
			BotonEscape = colision.gameObject.GetComponent<BotonEscape>();
			puede_hablar = true;
		}
	}

	public virtual void OnTriggerExit2D(UnityEngine.Collider2D other)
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
			Touches = UnityEngine.GameObject.FindGameObjectWithTag("Touches").GetComponent<Touches>();
		if (!ScriptCargarJuego)
			ScriptCargarJuego = UnityEngine.GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent<ScriptCargarJuego>();
		if (!direccionales)
			direccionales = UnityEngine.GameObject.FindGameObjectWithTag("Direccionales");
	}
}
