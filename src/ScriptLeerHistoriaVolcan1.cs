/*
 * Runs the volcano cutscene. It watches the waypointVolcan1 walker, and when the walker reaches
 * waypoint 3 in the first 2 seconds after load, it stops the walker and shows a one-line dialogue
 * in Spanish or English, chosen by the loader's ingles flag. A touch moves num_mensaje past 1.
 * Once the level has run past 2 seconds, this ends the dialogue and restarts the walk, and
 * reaching waypoint 4 flags the volcano exit and loads "LoadingRoom". Nothing in Update runs until
 * BuscarScripts has found the loader.
 */
using System;

[Serializable]
public class ScriptLeerHistoriaVolcan1 : UnityEngine.MonoBehaviour
{
	public waypointVolcan1 waypointVolcan1;

	public ScriptCargarJuego ScriptCargarJuego;

	public UnityEngine.Texture2D cara_yusuke_triste;

	public UnityEngine.Texture2D background_text;

	public UnityEngine.GUIStyle fondo_boxes;

	public UnityEngine.GUIStyle estilo_letras;

	public string nombre_persona;

	public string mensaje_linea_2;

	public string mensaje_linea_3;

	public int num_mensaje;

	public bool puede_leer;

	public ScriptLeerHistoriaVolcan1()
	{
		// Dialogue starts at message 1, the only message this script fills in.
		this.num_mensaje = 1;
	}

	public virtual void Start()
	{
		this.InvokeRepeating("BuscarScripts", 0f, 0f);
		UnityEngine.Time.timeScale = 1f;
	}

	public virtual void Update()
	{
		if (this.ScriptCargarJuego)
		{
			// The pause only fires within 2 seconds of level load.
			if (this.waypointVolcan1.currentWaypoint == 3 && !(UnityEngine.Time.timeSinceLevelLoad >= 2))
			{
				this.waypointVolcan1.wpencendido = false;
				this.puede_leer = true;
			}
			// This flag is cleared on every frame while the loader is present.
			this.ScriptCargarJuego.entrarVolcanIgneoC7 = false;
			if (!this.ScriptCargarJuego.ingles && this.num_mensaje == 1)
			{
				this.fondo_boxes.normal.background = this.cara_yusuke_triste;
				this.nombre_persona = "Yusuke : ";
				this.mensaje_linea_2 = "Demasiado caliente, no puedo pasar por ningún lado.";
				this.mensaje_linea_3 = "Necesito algo más para poder seguir adelante.";
			}
			if (this.ScriptCargarJuego.ingles == true && this.num_mensaje == 1)
			{
				this.fondo_boxes.normal.background = this.cara_yusuke_triste;
				this.nombre_persona = "Yusuke : ";
				this.mensaje_linea_2 = "Too hot, i can't go through anywhere.";
				this.mensaje_linea_3 = "I need something more to be able to go ahead.";
			}
			// Any message number above 1 resumes the walk, but only after 2 seconds since load
			// have passed.
			if (this.num_mensaje > 1 && !(UnityEngine.Time.timeSinceLevelLoad <= 2))
			{
				this.num_mensaje = 1;
				this.waypointVolcan1.wpencendido = true;
				this.puede_leer = false;
			}
			// Since the walker loops by default, it reaches index 4 only if it has at least five
			// waypoints.
			if (this.waypointVolcan1.currentWaypoint == 4)
			{
				this.ScriptCargarJuego.salirVolcanIgneo = true;
				UnityEngine.Application.LoadLevel("LoadingRoom");
			}
			// With no touches this return skips the tap handling below.
			if (UnityEngine.Input.touches.Length <= 0)
			{
				return;
			}
			if (this.puede_leer == true)
			{
				for (int index = 0; index < UnityEngine.Input.touchCount; index++)
				{
					// Each touch that begins in this frame adds one, so two fingers touching down
					// together add 2.
					if (UnityEngine.Input.GetTouch(index).phase == UnityEngine.TouchPhase.Began)
					{
						this.num_mensaje++;
					}
				}
			}
		}
	}

	public virtual void OnGUI()
	{
		this.estilo_letras.normal.background = this.background_text;
		// The font scales with the screen width: a 1000-pixel-wide screen gives 1000 × 0.10 / 2.50
		// = 40 points and 200 pixels of left padding.
		this.estilo_letras.fontSize = (int) (UnityEngine.Screen.width * 0.10f / 2.50f);
		this.estilo_letras.padding.left = (int) (UnityEngine.Screen.width * 0.20f);
		this.estilo_letras.alignment = UnityEngine.TextAnchor.MiddleLeft;
		if (this.puede_leer == true)
		{
			UnityEngine.GUILayout.BeginArea(new UnityEngine.Rect(0f, 0f, UnityEngine.Screen.width, UnityEngine.Screen.height * 0.30f));
			UnityEngine.GUILayout.Label(this.nombre_persona + "\n" + this.mensaje_linea_2 + "\n" + this.mensaje_linea_3, this.estilo_letras, new UnityEngine.GUILayoutOption[]{UnityEngine.GUILayout.Width(UnityEngine.Screen.width), UnityEngine.GUILayout.Height(UnityEngine.Screen.height * 0.30f)});
			UnityEngine.GUILayout.EndArea();
			UnityEngine.GUILayout.BeginArea(new UnityEngine.Rect(0f, 0f, UnityEngine.Screen.width, UnityEngine.Screen.height * 0.30f));
			// Both sides of the portrait box come from the width, so it is a square, for example
			// 190 × 190 on a 1000-pixel-wide screen, drawn over the left padding of the text band.
			UnityEngine.GUILayout.Box(string.Empty, this.fondo_boxes, new UnityEngine.GUILayoutOption[]{UnityEngine.GUILayout.Width(UnityEngine.Screen.width * 0.19f), UnityEngine.GUILayout.Height(UnityEngine.Screen.width * 0.19f)});
			UnityEngine.GUILayout.EndArea();
		}
	}

	public virtual void BuscarScripts()
	{
		if (!this.ScriptCargarJuego)
		{
			this.ScriptCargarJuego = (ScriptCargarJuego) UnityEngine.GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		}
	}

	public virtual void Main()
	{
	}
}
