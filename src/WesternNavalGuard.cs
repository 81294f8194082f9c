/*
 * Shows the western naval guard's warning while the player is inside the trigger, in Spanish or
 * English. It has no page counter, tap handling or HUD changes, so the text simply appears and
 * disappears with the trigger.
 */
using UnityEngine;

[System.Serializable]
public class WesternNavalGuard : MonoBehaviour
{
	public ScriptCargarJuego ScriptCargarJuego;
	public Texture2D background_text;
	public GUIStyle estilo_letras;
	public string nombre_persona;
	public string mensaje_linea_2;
	public string mensaje_linea_3;
	public bool puede_hablar;
	
	public virtual void Start ()
	{
		InvokeRepeating("BuscarScripts", 0, 0);
	}
	
	public virtual void Update ()
	{
		if (ScriptCargarJuego)
		{
            if (ScriptCargarJuego.ingles == false)//español
            {
				// Only the speaker name differs from the eastern guard. Both guards give the same
				// warning lines.
				nombre_persona = "Armada Naval Occidental : ";
				mensaje_linea_2 = "Queda prohibido el paso de cualquier embarcación a Tierra";
				mensaje_linea_3 = "Oriental por ordenes del Rey. ¡No puedes pasar!.";
            }
            if (ScriptCargarJuego.ingles == true)//englis   
            {
				nombre_persona = "Western Naval Army: ";
				mensaje_linea_2 = "It is prohibited the passage of any craft to 'Oriental Land'";
				mensaje_linea_3 = "for orders of the King. You can't pass!.";
            }
		}
	}
	
	public virtual void OnGUI ()
	{
		// The font size is 4% of the width and the padding 10%. On an 800-pixel screen that gives
		// a 32-pixel font and 80 pixels of padding.
		estilo_letras.fontSize = (int)(Screen.width*0.1f/2.5f);
		estilo_letras.padding.left = (int)(Screen.width*0.1f);
		estilo_letras.normal.background = background_text;
		estilo_letras.alignment = TextAnchor.MiddleRight;
		if (puede_hablar == true)
		{
			// The band starts 20% down the screen and is 30% of the screen high.
			GUILayout.BeginArea(new Rect(0,Screen.height*0.2f,Screen.width,Screen.height*0.3f));
			GUILayout.Label(nombre_persona + "\n" + mensaje_linea_2 + "\n" + mensaje_linea_3, estilo_letras, GUILayout.Width(Screen.width), GUILayout.Height(Screen.height*0.3f));
			GUILayout.EndArea();
		}
	}
	
	public virtual void OnTriggerEnter2D (Collider2D colision)
	{
		if (colision.gameObject.tag == "Player")
		{
			puede_hablar = true;
		}
	}
	public virtual void OnTriggerExit2D (Collider2D other)
	{
		if (other.gameObject.tag == "Player")
		{
			// Leaving the trigger hides the panel on the next OnGUI call.
			puede_hablar = false;
		}
	}
	
	public virtual void BuscarScripts ()
	{
		// The save object is only looked up while the reference is empty. An existing reference is
		// kept.
		if (!ScriptCargarJuego)
		{
			 ScriptCargarJuego = (ScriptCargarJuego) GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		}
	}
}
