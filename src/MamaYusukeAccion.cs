/*
 * Plays a one-page bilingual line from the player's mother, with her portrait beside the text,
 * while the player is inside this object's trigger and the player's canaccion flag is set.
 * Entering the trigger captures the player's components. Update chooses the text and portrait and
 * counts taps. OnGUI draws the text panel with the portrait box over its left side and hides the
 * touch controls, direction pad, lives and escape button. One tap closes the dialogue and gives
 * those back.
 */
using System;
using UnityEngine;

[Serializable]
public class MamaYusukeAccion : MonoBehaviour
{
	public ScriptCargarJuego ScriptCargarJuego;

	public Touches Touches;

	public GameObject direccionales;

	public ScriptMovimiento ScriptMovimiento;

	public Vidas Vidas;

	public BotonEscape BotonEscape;

	public Texture2D cara_mama_yusuke;

	public Texture2D background_text;

	public GUIStyle estilo_letras;

	/// <summary>
	/// Style for the portrait box; Update replaces its background with cara_mama_yusuke.
	/// </summary>
	public GUIStyle fondo_boxes;

	public string nombre_persona;

	public string mensaje_linea_2;

	public string mensaje_linea_3;

	public int num_mensaje;

	public bool puede_hablar;

	public MamaYusukeAccion()
	{
		num_mensaje = 1;
	}

	public virtual void Start()
	{
        this.InvokeRepeating("BuscarScripts", 0, 0);
	}

	public virtual void Update()
	{
		if ((UnityEngine.Object)(object)ScriptCargarJuego != null)
		{
			// Text and portrait are assigned only on page 1 and only after ScriptCargarJuego is
			// found.
			if (true != ScriptCargarJuego.ingles && num_mensaje == 1)
			{
				fondo_boxes.normal.background = cara_mama_yusuke;
				nombre_persona = "Mamá : ";
				mensaje_linea_2 = "Tu papá estaría muy orgulloso de ti y de todo lo que has";
				mensaje_linea_3 = "logrado.";
			}
			if (ScriptCargarJuego.ingles == true && num_mensaje == 1)
			{
				fondo_boxes.normal.background = cara_mama_yusuke;
				nombre_persona = "Mom : ";
				mensaje_linea_2 = "Your dad would be very proud of you and all that you ";
				mensaje_linea_3 = "have achieved.";
			}
		}
		// Runs before the taps are counted, so the dialogue closes on the frame after the tap,
		// with the panel drawn once more in between; canaccion and accion_leido change only if
		// ScriptMovimiento is present.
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
			// Each touch beginning this frame increments the page; all fingers count.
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
		estilo_letras.normal.background = background_text;
		estilo_letras.fontSize = (int)(Screen.width * 0.1f / 2.5f);
		// Left padding is 20% of width, just past the 19%-wide portrait: on a 1000-pixel screen
		// the box is 190 by 190 and the text starts at 200.
		estilo_letras.padding.left = (int)(Screen.width * 0.2f);
		estilo_letras.alignment = TextAnchor.MiddleLeft;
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
				// Same area as the label, opened again so the portrait box is laid out from that
				// area's top-left corner and drawn after the label, over its background.
				GUILayout.BeginArea(new Rect(0, Screen.height * 0.7f, Screen.width, Screen.height * 0.3f));
				GUILayout.Box(string.Empty, fondo_boxes, (GUILayoutOption[])(object)new GUILayoutOption[]
				{
					GUILayout.Width(Screen.width * 0.19f),
					GUILayout.Height(Screen.width * 0.19f)
				});
				GUILayout.EndArea();
			}
		}
	}

	public virtual void OnTriggerEnter2D(Collider2D colision)
	{
		if (colision.gameObject.tag == "Player")
		{
			// Looks up each component by type name on the player object that entered.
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
			// Only ScriptMovimiento is cleared; Vidas and BotonEscape stay stored until the next
			// entry overwrites them.
			ScriptMovimiento = null;
			puede_hablar = false;
			num_mensaje = 1;
		}
	}

	public virtual void BuscarScripts()
	{
		// References already found are kept; each tag must exist in the scene for its lookup to
		// succeed.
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
