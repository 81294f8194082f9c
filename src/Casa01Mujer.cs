/*
 * Shows a one-message dialogue box for a villager when the player is inside this object's 2D
 * trigger. Entering the trigger caches the player's movement, lives and escape-button components
 * and sets puede_hablar. Update fills the two text lines in Spanish or English and counts taps.
 * OnGUI draws the box and hides the controls while canaccion is true. A counted tap makes the next
 * Update restore the controls and clear canaccion, which closes the box.
 */
using System;
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class Casa01Mujer : MonoBehaviour
{
	public ScriptCargarJuego ScriptCargarJuego;
	public Touches Touches;
	public GameObject direccionales;
	public ScriptMovimiento ScriptMovimiento;
	public Vidas Vidas;
	public BotonEscape BotonEscape;
	public Texture2D background_text;
	public GUIStyle estilo_letras;
	public String nombre_persona;
	public String mensaje_linea_2;
	public String mensaje_linea_3;
	/// <summary>
	/// Starts at 1. A tap that begins while canaccion is true raises it, and any value above 1
	/// closes the box and resets it to 1.
	/// </summary>
	public int num_mensaje = 1;
	public bool puede_hablar;

	public virtual void Start ()
	{
		// Schedules BuscarScripts with no initial delay, so scene references left unset in the
		// Inspector get filled.
		InvokeRepeating("BuscarScripts", 0, 0);
	}

	public virtual void Update ()
	{
		// Unity's bool conversion is false for a missing or destroyed object, so the texts keep
		// their Inspector values until the loader is found.
		if ((bool)this.ScriptCargarJuego)
		{
			if (!this.ScriptCargarJuego.ingles && (num_mensaje == 1))
			{
				nombre_persona = String.Empty;
				mensaje_linea_2 = "Me encanta hacerle dulces a mi esposo, ojalá no";
				mensaje_linea_3 = "engorde mucho.";
			}
			if ((this.ScriptCargarJuego.ingles == true) && (num_mensaje == 1))
			{
				nombre_persona = String.Empty;
				mensaje_linea_2 = "I love to make sweet my husband, hopefully not";
				mensaje_linea_3 = "fattening much.";
			}
		}
		// A value above 1 means the player tapped during the message. Restoring the controls and
		// clearing canaccion makes OnGUI stop drawing from then on.
		if (num_mensaje > 1)
		{
			num_mensaje = 1;
			this.Touches.touches_visibles = true;
			direccionales.SetActive(true);
			if ((bool)this.ScriptMovimiento)
			{
				this.ScriptMovimiento.canaccion = false;
				this.ScriptMovimiento.accion_leido = true;
				this.Vidas.visible = true;
				this.BotonEscape.visible = true;
			}
		}
		if ((bool)this.ScriptMovimiento)
		{
			// This count runs after the close check, so a tap closes the box on the next Update.
			// Two touches that begin in the same frame give 3, which closes it the same way.
			for (int j = 0; (j < Input.touchCount); j++)
			{
				if ((Input.GetTouch(j).phase == TouchPhase.Began) && (this.ScriptMovimiento.canaccion == true))
				{
					num_mensaje++;
				}
			}
		}
	}

	public virtual void OnGUI ()
	{
		// Everything scales with the screen. At 800 pixels wide the font is 800*0.1/2.5 = 32 and
		// the left padding is 160.
		estilo_letras.fontSize = (int)((Screen.width * 0.1f) / 2.5f);
		estilo_letras.padding.left = (int)(Screen.width * 0.2f);
		estilo_letras.normal.background = background_text;
		estilo_letras.alignment = TextAnchor.MiddleLeft;
		if (((bool)this.ScriptMovimiento && (this.ScriptMovimiento.canaccion == true)) && (puede_hablar == true))
		{
			this.Touches.touches_visibles = false;
			direccionales.SetActive(false);
			this.Vidas.visible = false;
			this.BotonEscape.visible = false;
			// The area is the bottom 30% of the screen: at 480 pixels high it starts at y 336 and
			// is 144 tall.
			GUILayout.BeginArea(new Rect(0, (Screen.height * 0.7f), Screen.width, (Screen.height * 0.3f)));
			GUILayout.Label((((((nombre_persona + "\n") + mensaje_linea_2) + "\n") + mensaje_linea_3)), estilo_letras, new GUILayoutOption[]{GUILayout.Width(Screen.width), GUILayout.Height((Screen.height * 0.3f))});
			GUILayout.EndArea();
		}
	}

	public virtual void OnTriggerEnter2D (Collider2D colision)
	{
		if (colision.gameObject.tag == "Player")
		{
			// These are cached for Update and OnGUI. Exit clears only ScriptMovimiento, which is
			// the reference that gates both methods.
			this.ScriptMovimiento = (ScriptMovimiento)colision.gameObject.GetComponent("ScriptMovimiento");
			this.Vidas = (Vidas)colision.gameObject.GetComponent("Vidas");
			this.BotonEscape = (BotonEscape)colision.gameObject.GetComponent("BotonEscape");
			puede_hablar = true;
		}
	}

	public virtual void OnTriggerExit2D (Collider2D other)
	{
		if (other.gameObject.tag == "Player")
		{
			this.ScriptMovimiento = null;
			puede_hablar = false;
			// Resetting here means that a later visit starts with the counter at 1.
			num_mensaje = 1;
		}
	}

	public virtual void BuscarScripts ()
	{
		if (!(bool)this.Touches)
		{
			this.Touches = (Touches)GameObject.FindGameObjectWithTag("Touches").GetComponent("Touches");
		}
		if (!(bool)this.ScriptCargarJuego)
		{
			this.ScriptCargarJuego = (ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		}
		if (!(bool)direccionales)
		{
			direccionales = GameObject.FindGameObjectWithTag("Direccionales");
		}
	}

	public virtual void Main ()
	{
	}
}
