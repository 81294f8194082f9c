/*
 * Shows one Abel dialogue line in Spanish or English, and on the first tap after the scene's first
 * second it flags the exit from the hermit's house and loads the LoadingRoom scene. Start begins
 * repeated calls to BuscarScripts, which finds the save/load component by tag. Update fills the
 * speaker name, portrait and two text lines from that component's ingles flag, counts new touches
 * into num_mensaje, and switches scene once the count passes 1. OnGUI draws the text and the
 * portrait only while puede_leer is set.
 */
using System;
using UnityEngine;

[Serializable]
public class DialogoCasaErmitano : MonoBehaviour
{
	public ScriptCargarJuego ScriptCargarJuego;

	public Texture2D cara_abel_normal;

	public Texture2D background_text;

	public GUIStyle fondo_boxes;

	public GUIStyle estilo_letras;

	public string nombre_persona;

	public string mensaje_linea_2;

	public string mensaje_linea_3;

	public int num_mensaje = 1;

	public bool puede_leer;

	public void Start()
	{
		InvokeRepeating("BuscarScripts", 0f, 0f);
	}

	public void Update()
	{
		if ((bool)ScriptCargarJuego)
		{
			// Text is chosen only after the save component has been found; until then the strings
			// keep their Inspector values.
			if (!ScriptCargarJuego.ingles && num_mensaje == 1)
			{
				fondo_boxes.normal.background = cara_abel_normal;
				nombre_persona = "Abel : ";
				mensaje_linea_2 = "Yusuke, ¿Que hacemos aquí?... deberíamos ir a buscar";
				mensaje_linea_3 = "más respuestas afuera.";
			}
			if (ScriptCargarJuego.ingles && num_mensaje == 1)
			{
				fondo_boxes.normal.background = cara_abel_normal;
				nombre_persona = "Abel : ";
				mensaje_linea_2 = "Yusuke, What are we doing here?...we should go out to";
				mensaje_linea_3 = "find more answers.";
			}
		}
		// There is only one message, so the first counted tap ends the dialogue: the counter is
		// reset to 1 and the exit flag is set before LoadingRoom is loaded.
		if (num_mensaje > 1)
		{
			num_mensaje = 1;
			ScriptCargarJuego.saliendoCasaErmitanoHistoria9 = true;
			Application.LoadLevel("LoadingRoom");
		}
		// Each touch that begins in this frame adds one, so two fingers landing together push the
		// count to 3. Either way the scene still changes on the next frame.
		if (Input.touches.Length > 0 && puede_leer)
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				if (Input.GetTouch(i).phase == TouchPhase.Began)
				{
					num_mensaje += 1;
				}
			}
		}
		// Taps are ignored until more than one second has passed since the level loaded. After
		// that, puede_leer is never set back to false here.
		if (!(Time.timeSinceLevelLoad <= 1f))
		{
			puede_leer = true;
		}
	}

	public void OnGUI()
	{
		estilo_letras.normal.background = background_text;
		// The font size is 4% of the screen width, so 800 px gives 32. The 20% left padding leaves
		// room for the portrait box, which is 19% of the width.
		estilo_letras.fontSize = (int)(Screen.width * 0.1f / 2.5f);
		estilo_letras.padding.left = (int)(Screen.width * 0.2f);
		estilo_letras.alignment = TextAnchor.MiddleLeft;
		if (puede_leer)
		{
			GUILayout.BeginArea(new Rect(0f, 0f, Screen.width, Screen.height * 0.3f));
			GUILayout.Label(nombre_persona + "\n" + mensaje_linea_2 + "\n" + mensaje_linea_3, estilo_letras, GUILayout.Width(Screen.width), GUILayout.Height(Screen.height * 0.3f));
			GUILayout.EndArea();
			GUILayout.BeginArea(new Rect(0f, 0f, Screen.width, Screen.height * 0.3f));
			GUILayout.Box(string.Empty, fondo_boxes, GUILayout.Width(Screen.width * 0.19f), GUILayout.Height(Screen.width * 0.19f));
			GUILayout.EndArea();
		}
	}

	public void BuscarScripts()
	{
		if (!ScriptCargarJuego)
		{
			GameObject gameObject = GameObject.FindGameObjectWithTag("SaveLoadGame");
			ScriptCargarJuego = (ScriptCargarJuego)gameObject.GetComponent("ScriptCargarJuego");
		}
	}
}
