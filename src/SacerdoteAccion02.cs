/*
 * Runs a two-page dialogue with a priest, with a portrait box, while the player stands in this
 * object's 2D trigger and the player's canaccion flag is on. Update chooses the page text from the
 * language flag ScriptCargarJuego.ingles and from ScriptCargarJuego.capitulo_finalizado, with one
 * conversation below 17 and another at exactly 17. It also counts new touches into num_mensaje,
 * and once that passes 2 it restores the hidden controls and ends the dialogue. OnGUI draws the
 * text and portrait, and the trigger callbacks fetch the player's components and pause the
 * priest's Animator while the player is near.
 */
using UnityEngine;
using System;

[System.Serializable]
 public  class SacerdoteAccion02 : MonoBehaviour
{
    public ScriptCargarJuego ScriptCargarJuego;
    public Touches Touches;
    public  GameObject direccionales;
	public ScriptMovimiento ScriptMovimiento;
	public Vidas Vidas;
	public BotonEscape BotonEscape;
    public Animator sacerdote_animador;
	public Texture2D cara_sacerdote_normal;
	public Texture2D background_text;
	public GUIStyle estilo_letras;
	public GUIStyle fondo_boxes;
	public String nombre_persona;
	public String mensaje_linea_2;
	public String mensaje_linea_3;
	/// <summary>
	/// Page number, 1 or 2. A value of 3 or more closes the dialogue in the next Update.
	/// </summary>
	public int num_mensaje = 1;
	public bool puede_hablar;
	
	public  virtual void Start()
	{
        InvokeRepeating("BuscarScripts", 0, 0);
    }
	
	
	public  virtual void Update()
	{
        if (ScriptCargarJuego)
        {
            // For capitulo_finalizado above 17 none of the four branches runs, so the text fields
            // keep whatever they last held.
            if (!(ScriptCargarJuego.ingles) && ScriptCargarJuego.capitulo_finalizado < 17)
            {

                if (num_mensaje == 1)
                {
                    fondo_boxes.normal.background = cara_sacerdote_normal;
                    nombre_persona = "Sacerdote : ";
                    mensaje_linea_2 = "La tarea que se te encomendo, es demasiado arriesgada";
                    mensaje_linea_3 = "para un muchacho de tu edad.";
                }

                if (num_mensaje == 2)
                {
                    fondo_boxes.normal.background = cara_sacerdote_normal;
                    nombre_persona = "Sacerdote : ";
                    mensaje_linea_2 = "Que Dios ilumine tu camino y te ayude a cumplir con";
                    mensaje_linea_3 = "tu misión.";
                }
            }

            if (ScriptCargarJuego.ingles == true && ScriptCargarJuego.capitulo_finalizado < 17)
            {

                if (num_mensaje == 1)
                {
                    fondo_boxes.normal.background = cara_sacerdote_normal;
                    nombre_persona = "Priest : ";
                    mensaje_linea_2 = "The task that you entrusted, is too risky for a boy of";
                    mensaje_linea_3 = "your age.";
                }

                if (num_mensaje == 2)
                {
                    fondo_boxes.normal.background = cara_sacerdote_normal;
                    nombre_persona = "Priest : ";
                    mensaje_linea_2 = "May God enlighten your path and will help you to fulfill";
                    mensaje_linea_3 = "your mission.";
                }
            }

            if (!(ScriptCargarJuego.ingles) && ScriptCargarJuego.capitulo_finalizado == 17)
            {

                if (num_mensaje == 1)
                {
                    fondo_boxes.normal.background = cara_sacerdote_normal;
                    nombre_persona = "Sacerdote : ";
                    mensaje_linea_2 = "Ahora que recuerdo, el día que naciste, un extraño";
                    mensaje_linea_3 = "hombre miraba a tus padres de lejos.";
                }

                if (num_mensaje == 2)
                {
                    fondo_boxes.normal.background = cara_sacerdote_normal;
                    nombre_persona = "Sacerdote : ";
                    mensaje_linea_2 = "Lo recordé al verte entrar. Vestía una armadura como la";
                    mensaje_linea_3 = "tuya, que curioso ¿No te parece?.";
                }
            }

            if (ScriptCargarJuego.ingles == true && ScriptCargarJuego.capitulo_finalizado == 17)
            {

                if (num_mensaje == 1)
                {
                    fondo_boxes.normal.background = cara_sacerdote_normal;
                    nombre_persona = "Priest : ";
                    mensaje_linea_2 = "Now that I remember, the day you were born, a strange";
                    mensaje_linea_3 = "man was looking at your parents from afar.";
                }

                if (num_mensaje == 2)
                {
                    fondo_boxes.normal.background = cara_sacerdote_normal;
                    nombre_persona = "Priest : ";
                    mensaje_linea_2 = "I remembered when you entered. He was wearing an";
                    mensaje_linea_3 = "armor such as yours, that's curious , is not it?.";
                }
            }
        }

        // Checked before the touch loop, so the closing tap is handled one frame later. Two
        // touches beginning in the same frame on page 1 take num_mensaje from 1 to 3, which closes
        // the dialogue without showing page 2.
        if (num_mensaje > 2)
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
		// Touches are only counted while a player is in the trigger (ScriptMovimiento set) and
		// canaccion is true.
		for(int i = 0; i < Input.touchCount; i++)
		{
		if (Input.GetTouch(i).phase == TouchPhase.Began && ScriptMovimiento.canaccion == true ) num_mensaje ++;
		}
		}
	}

	
	public  virtual void OnGUI () {
		estilo_letras.normal.background = background_text;
		estilo_letras.fontSize = (int) (Screen.width * 0.1f / 2.5f);
		// At 1280 pixels wide the left padding is 256, leaving room for the portrait of about 243
		// pixels drawn below.
		estilo_letras.padding.left = (int) (Screen.width * 0.2f);
		

		// While the dialogue shows, the touch controls, direccionales, Vidas and BotonEscape are
		// hidden on every GUI pass. Update turns them back on when the last page is passed.
		if (ScriptMovimiento && ScriptMovimiento.canaccion == true && puede_hablar == true)
		{
			Touches.touches_visibles = false;
			direccionales.SetActive(false);
			Vidas.visible = false;
			BotonEscape.visible = false;
				GUILayout.BeginArea(new Rect(0, Screen.height * 0.7f, Screen.width, Screen.height * 0.3f));
				GUILayout.Label (nombre_persona + "\n" + mensaje_linea_2 + "\n" + mensaje_linea_3, estilo_letras, GUILayout.Width(Screen.width), GUILayout.Height(Screen.height * 0.3f) );
				GUILayout.EndArea();

				// A second area with the same top-left corner. The box is drawn after the label so
				// the portrait lies over the label's left padding, and both of its sides use
				// Screen.width, which keeps it square.
				GUILayout.BeginArea(new Rect(0, Screen.height * 0.7f, Screen.width, Screen.height * 0.3f));
				GUILayout.Box("",fondo_boxes,GUILayout.Width(Screen.width*0.19f), GUILayout.Height(Screen.width * 0.19f));
				GUILayout.EndArea();
		}

	}


	public  virtual void OnTriggerEnter2D ( Collider2D colision  ) {
		if (colision.gameObject.tag == "Player")
		{
		ScriptMovimiento = (ScriptMovimiento) colision.gameObject.GetComponent("ScriptMovimiento");
		Vidas = (Vidas) colision.gameObject.GetComponent("Vidas");
		BotonEscape = (BotonEscape) colision.gameObject.GetComponent("BotonEscape");
		puede_hablar = true;
		// The priest's Animator stays off while the player is inside the trigger and is turned
		// back on in OnTriggerExit2D.
		sacerdote_animador.enabled = false;
		}
	}


	public  virtual void OnTriggerExit2D ( Collider2D other  ) {
		if (other.gameObject.tag == "Player")
		{
		// Clearing ScriptMovimiento stops both touch counting and drawing. The page is reset so
		// the next visit starts at page 1.
		ScriptMovimiento = null;
		puede_hablar = false;
		num_mensaje = 1;
		sacerdote_animador.enabled = true;
		}
	}

    public virtual  void BuscarScripts()
    {
        // Each lookup runs only while its field is empty, so references assigned in the Inspector
        // are left alone.
        if (!(Touches)) Touches = (Touches)GameObject.FindGameObjectWithTag("Touches").GetComponent("Touches");
        if (!(ScriptCargarJuego)) ScriptCargarJuego = (ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
        if (!(direccionales)) direccionales = GameObject.FindGameObjectWithTag("Direccionales");
    }

}
