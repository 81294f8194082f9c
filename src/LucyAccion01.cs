/*
 * Shows a one-page greeting in Spanish or English while the player stands in this character's
 * trigger and the player's canaccion flag is set. The trigger callbacks store or clear the
 * player's components. Update fills the text and counts new touches, and OnGUI draws a text panel
 * across the bottom of the screen while hiding the HUD. The first tap ends the conversation,
 * restores the HUD and clears canaccion.
 */
using System;
using UnityEngine;

[Serializable]
public class LucyAccion01 : MonoBehaviour
{
	public ScriptCargarJuego ScriptCargarJuego;

	public Touches Touches;

	public GameObject direccionales;

	public ScriptMovimiento ScriptMovimiento;

	public Vidas Vidas;

	public BotonEscape BotonEscape;

	public GameObject touches;

	public Texture2D background_text;

	public GUIStyle estilo_letras;

	public string nombre_persona;

	public string mensaje_linea_2;

	public string mensaje_linea_3;

	/// <summary>
	/// Starts at 1, the only page with text; any value above 1 closes the dialogue.
	/// </summary>
	public int num_mensaje;

	public bool puede_hablar;

	public LucyAccion01()
	{
		num_mensaje = 1;
	}

	public virtual void Start()
	{
        // Starts BuscarScripts immediately so Touches, ScriptCargarJuego and direccionales get
        // filled in from the scene.
        this.InvokeRepeating("BuscarScripts", 0, 0);
	}

	public virtual void Update()
	{
		if ((UnityEngine.Object)(object)ScriptCargarJuego != null)
		{
			if (true != ScriptCargarJuego.ingles && num_mensaje == 1)
			{
				nombre_persona = "Lucy : ";
				mensaje_linea_2 = "Bienvenido a la libreria de Ciudad Portuaria.";
				// The third line is empty, so the label ends with a blank line.
				mensaje_linea_3 = string.Empty;
			}
			if (ScriptCargarJuego.ingles == true && num_mensaje == 1)
			{
				nombre_persona = "Lucy : ";
				mensaje_linea_2 = "Wellcome to the Library of Port City .";
				mensaje_linea_3 = string.Empty;
			}
		}
		// This is tested before touches are read. A tap this frame sets 2, the panel is still
		// drawn with the greeting, and the next Update resets to 1.
		if (num_mensaje > 1)
		{
			num_mensaje = 1;
			Touches.touches_visibles = true;
			direccionales.SetActive(true);
			if ((UnityEngine.Object)(object)ScriptMovimiento != null)
			{
				ScriptMovimiento.canaccion = false;
				ScriptMovimiento.accion_leido = true;
				Vidas.visible = true;
				BotonEscape.visible = true;
			}
		}
		if ((UnityEngine.Object)(object)ScriptMovimiento != null)
		{
			// Every touch in its Began phase adds one, however many fingers land in the same
			// frame.
			for (int i = 0; i < Input.touchCount; i++)
			{
				if (Input.GetTouch(i).phase == TouchPhase.Began && ScriptMovimiento.canaccion == true)
				{
					num_mensaje++;
				}
			}
		}
	}

	public virtual void OnGUI()
	{
		estilo_letras.fontSize = (int)(Screen.width * 0.1f / 2.5f);
		estilo_letras.padding.left = (int)(Screen.width * 0.2f);
		estilo_letras.normal.background = background_text;
		estilo_letras.alignment = TextAnchor.MiddleLeft;
		// Hides the HUD on every GUI pass while the panel is open. The panel's top edge sits at
		// 70% of screen height, for example y 504 on a 720-pixel-tall screen.
		if ((UnityEngine.Object)(object)ScriptMovimiento != null && ScriptMovimiento.canaccion == true)
		{
			if (puede_hablar == true)
			{
				Touches.touches_visibles = false;
				direccionales.SetActive(false);
				Vidas.visible = false;
				BotonEscape.visible = false;
				GUILayout.BeginArea(new Rect(0, Screen.height * 0.7f, Screen.width, Screen.height * 0.3f));
				GUILayout.Label(nombre_persona + "\n" + mensaje_linea_2 + "\n" + mensaje_linea_3, estilo_letras, (GUILayoutOption[])(object)new GUILayoutOption[]
				{
					GUILayout.Width(Screen.width),
					GUILayout.Height(Screen.height * 0.3f)
				});
				GUILayout.EndArea();
			}
		}
	}

	public virtual void OnTriggerEnter2D(Collider2D colision)
	{
		if (colision.gameObject.tag == "Player")
		{
			ScriptMovimiento = (ScriptMovimiento)colision.gameObject.GetComponent("ScriptMovimiento");
			Vidas = (Vidas)colision.gameObject.GetComponent("Vidas");
			BotonEscape = (BotonEscape)colision.gameObject.GetComponent("BotonEscape");
			puede_hablar = true;
		}
	}

	public virtual void OnTriggerExit2D(Collider2D other)
	{
		if (other.gameObject.tag == "Player")
		{
			// Dropping the movement reference stops both drawing and touch counting until the
			// player enters again, and the page returns to 1.
			ScriptMovimiento = null;
			puede_hablar = false;
			num_mensaje = 1;
		}
	}

	public virtual void BuscarScripts()
	{
		// Lookups run only for references that are still null; each tag has to be present in the
		// scene.
		if ((UnityEngine.Object)(object)Touches == null)
		{
			Touches = (Touches)GameObject.FindGameObjectWithTag("Touches").GetComponent("Touches");
		}
		if ((UnityEngine.Object)(object)ScriptCargarJuego == null)
		{
			ScriptCargarJuego = (ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		}
		if ((UnityEngine.Object)(object)direccionales == null)
		{
			direccionales = GameObject.FindGameObjectWithTag("Direccionales");
		}
	}

	public virtual void Main()
	{
	}
}
