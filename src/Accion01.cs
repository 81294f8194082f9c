using UnityEngine;

[System.Serializable]
public class Accion01 : MonoBehaviour {

	// Variable de scrip recibir datos de pausar y reanudar
	public ScriptCargarJuego ScriptCargarJuego;// Ateción Recibir

	public Touches Touches;
	
	// Variable para ocultar las direccionales
	public GameObject direccionales; // Variable de direccionales

	
	
	// Variables para comunicación con el script de movimiento
	public ScriptMovimiento ScriptMovimiento;
	public Vidas Vidas;
	public BotonEscape BotonEscape;

	
	// Variables cara
	public Texture2D cara_yusuke_normal; // variable textura cara_yusuke_normal

	
	
	// Variables para hablar
	public Texture2D background_text;
	public GUIStyle estilo_letras;
	public GUIStyle fondo_boxes;
	
	
	
	// Variables para texto
	public string nombre_persona;
	public string mensaje_linea_2;
	public string mensaje_linea_3;
	
	
	// Mensaje a mostrar
	public int num_mensaje;
	public bool puede_hablar;
	
	
	// Use this for initialization
	public Accion01 ()
	{
		
		num_mensaje = 1;
		
	}
	
	public void Start ()
	{
		
		InvokeRepeating ("BuscarScripts", 0, 0);

	}
	
	// Update is called once per frame
	public void Update () 
	{
		

		// Mensajes en español Nivel 2
		if (ScriptCargarJuego && num_mensaje == 1) 
		{
			// **** PARA ESPAÑOL ****
			if (!ScriptCargarJuego.ingles) 
			{
				
				// textura para cara
				fondo_boxes.normal.background = cara_yusuke_normal;
				
				nombre_persona = "Yusuke : ";
				mensaje_linea_2 = "La cama está tendida, debieron haber salido muy";
				mensaje_linea_3 = "temprano"; 
				
			 }	
			
			// **** PARA ENGLISH ****
			if (ScriptCargarJuego.ingles == true) 
			{
				
				// textura para cara
				fondo_boxes.normal.background = cara_yusuke_normal;

				nombre_persona = "Yusuke : ";
				mensaje_linea_2 = "The bed is made, they should have come out early.";
				mensaje_linea_3 = ""; 

			}	
		}
			// **** FIN ****


		
		if (num_mensaje > 1)
		{
		
			num_mensaje = 1;
			
			Touches.touches_visibles = true;
			// Esto muestra las direccionales
			direccionales.SetActive(true);
			
			// comunicación con el scriptmovimiento
			if (ScriptMovimiento) 
			{
				
				ScriptMovimiento.canaccion = false;
				ScriptMovimiento.accion_leido = true;
				Vidas.visible =true;
				BotonEscape.visible=true;
				
			}
		}

		// Un touch para hablar
		if (ScriptMovimiento) 
		{
			for (var t = 0; t < Input.touchCount; t ++) 
			{
				if (Input.GetTouch (t).phase == TouchPhase.Began && ScriptMovimiento.canaccion == true) {num_mensaje ++;}
			}
		}	
	}
	
	public void OnGUI ()
	{
		

		
		// Estilos para texto
		estilo_letras.normal.background = background_text;
		estilo_letras.fontSize = (int)(Screen.width * 0.1f/2.5f);
		estilo_letras.padding.left = Screen.width * 20/100;
		
		
		if (ScriptMovimiento && ScriptMovimiento.canaccion == true && puede_hablar == true)
		{
			
			Touches.touches_visibles = false;
			direccionales.SetActive(false);
			Vidas.visible = false;
			BotonEscape.visible = false;
			
			
			// Esto muestra el texto
			GUILayout.BeginArea (new Rect (0, Screen.height * 0.7f,  Screen.width, Screen.height * 0.3f));
			GUILayout.Label ( "" +	nombre_persona + 
			                 "\n" + mensaje_linea_2 + 
			                 "\n" + mensaje_linea_3, estilo_letras, GUILayout.Width(Screen.width), GUILayout.Height (Screen.height * 0.3f));
			GUILayout.EndArea ();
			
			
			GUILayout.BeginArea (new Rect (0, Screen.height * 0.7f,  Screen.width, Screen.height * 0.3f));
			GUILayout.Box("", fondo_boxes, GUILayout.Width (Screen.width * 0.19f), GUILayout.Height (Screen.width * 0.19f));
			GUILayout.EndArea ();
				
		}
		
	}
	
	
	public void OnTriggerEnter2D (Collider2D colision)
	{
		
		if (colision.gameObject.tag == "Player")
		{
			
			ScriptMovimiento = (ScriptMovimiento)colision.gameObject.GetComponent ("ScriptMovimiento");
			Vidas = (Vidas)colision.gameObject.GetComponent ("Vidas");
			BotonEscape = (BotonEscape)colision.gameObject.GetComponent ("BotonEscape");
			
			puede_hablar = true;
			
		}
		
	}
	
	public void OnTriggerExit2D (Collider2D other)
	{
		
		if (other.gameObject.tag == "Player")
		{
			
			ScriptMovimiento = null;
			puede_hablar = false;
			num_mensaje = 1;
			
		}
	}
	
	public void BuscarScripts ()
	{
		
		// Scripts
		if(!Touches)
			Touches = (Touches)GameObject.FindGameObjectWithTag ("Touches").GetComponent ("Touches");
		if (!ScriptCargarJuego) // Atencion Recibir
			ScriptCargarJuego = (ScriptCargarJuego)GameObject.FindGameObjectWithTag ("SaveLoadGame").GetComponent ("ScriptCargarJuego");
		
		// Elementos
		if (!direccionales)
			direccionales = GameObject.FindGameObjectWithTag ("Direccionales");
		
	}
	
		
}
