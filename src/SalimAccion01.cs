/*
 * Runs a two-page dialogue for the character Salim while the player stands in this object's 2D
 * trigger and the player's canaccion flag is on. Update writes the page text in Spanish or English
 * according to ScriptCargarJuego.ingles and num_mensaje and counts new touches. After the second
 * page it restores the on-screen controls and the player's Vidas and BotonEscape display. OnGUI
 * draws the three lines in the bottom 30% of the screen while the dialogue is active. The trigger
 * callbacks supply and clear the player references that gate both input and drawing.
 */
using UnityEngine;
using System;

[System.Serializable]
 public  class SalimAccion01 : MonoBehaviour
{
    public ScriptCargarJuego ScriptCargarJuego;
    public Touches Touches;
    public  GameObject direccionales;
	public ScriptMovimiento ScriptMovimiento;
	public Vidas Vidas;
	public BotonEscape BotonEscape;
    public GameObject touches;
    public Texture2D background_text;
	public GUIStyle estilo_letras;
	public String nombre_persona;
	public String mensaje_linea_2;
	public String mensaje_linea_3;
    /// <summary>
    /// Page number, 1 or 2. A value above 2 ends the dialogue.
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
            if (!(ScriptCargarJuego.ingles))
            {

                if (num_mensaje == 1)
                {
                    
                    nombre_persona = "Salim : ";
                    mensaje_linea_2 = "Brock es el líder de la cantera y descendiente directo";
                    mensaje_linea_3 = "de los fundadores.";
                }

                if (num_mensaje == 2)
                {
                    
                    nombre_persona = "Salim : ";
                    mensaje_linea_2 = "Si tienes alguna duda puedes consultar con él, es muy";
                    mensaje_linea_3 = "amigable y servicial. Suerte.";
                }
            }

            if (ScriptCargarJuego.ingles == true)
            {

                if (num_mensaje == 1)
                {
                    nombre_persona = "Salim : ";
                    mensaje_linea_2 = "Brock is the leader of the quarry and direct descendant";
                    mensaje_linea_3 = "of the founders.";
                }

                if (num_mensaje == 2)
                {
                    nombre_persona = "Salim : ";
                    mensaje_linea_2 = "If you have any questions you can talk with him, he is";
                    mensaje_linea_3 = "very friendly and helpful. Luck.";
                }
            }
        }

        // Runs before the touch loop, so a tap on page 2 raises num_mensaje to 3 and the dialogue
        // closes on the following Update. Clearing canaccion and setting accion_leido keep OnGUI
        // from drawing it again.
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
		// Every touch that began this frame counts, so two fingers landing together on page 1 skip
		// page 2.
		for(int i = 0; i < Input.touchCount; i++)
		{
		if (Input.GetTouch(i).phase == TouchPhase.Began && ScriptMovimiento.canaccion == true ) num_mensaje ++;
		}
		}
	}

	
	public  virtual void OnGUI () {
		// fontSize is Screen.width × 0.04, for example 51 at 1280 wide, with 256 pixels of left
		// padding.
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
				// The area covers the bottom 30% of the screen. At 720 pixels high it starts at y
				// 504 and is 216 tall.
				GUILayout.BeginArea(new Rect(0, Screen.height * 0.7f, Screen.width, Screen.height * 0.3f));
				GUILayout.Label (nombre_persona + "\n" + mensaje_linea_2 + "\n" + mensaje_linea_3, estilo_letras, GUILayout.Width(Screen.width), GUILayout.Height(Screen.height * 0.3f) );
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
		}
	}


	public  virtual void OnTriggerExit2D ( Collider2D other  ) {
		if (other.gameObject.tag == "Player")
		{
		// Clearing this reference stops touch counting and drawing. The page resets so the next
		// visit starts over.
		ScriptMovimiento = null;
		puede_hablar = false;
		num_mensaje = 1;
		}
	}


    public virtual  void BuscarScripts()
    {
        if (!(Touches)) Touches = (Touches)GameObject.FindGameObjectWithTag("Touches").GetComponent("Touches");
        if (!(ScriptCargarJuego)) ScriptCargarJuego = (ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
        if (!(direccionales)) direccionales = GameObject.FindGameObjectWithTag("Direccionales");
    }

}
