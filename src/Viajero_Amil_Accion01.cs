using UnityEngine;


/*
ID ACISIÓN: 0001
 *	***WarInTheNorth***
 *	Presione el personaje que se le pregunte, para avanzar en 
 *	la conversación. Cuando le lea, el personaje le desbloqueará
 *  el movimiento para que pueda seguir recorriendo el mundo. 
 * 
 *	nombre_persona: 
 * 		guarde el nombre del personaje.
 * 	mensaje_linea_2:
 * 		guarde el mensaje de la segunda linea de texto.
 * 	mensaje_linea_3:
 * 		guarde el mensaje de la tercera linea de texto.
 * 	num_mensaje:
 * 		le indica si este leido el primer mensaje u otro.
*/

[System.Serializable]
public class Viajero_Amil_Accion01 : MonoBehaviour {

	public ScriptCargarJuego ScriptCargarJuego;
	public Touches Touches; //Hacia los botones
	public GameObject direccionales; //Hacia los botones direccionales

	public ScriptMovimiento ScriptMovimiento;
	public Vidas Vidas;
	public BotonEscape BotonEscape;

	public Texture2D background_text;

	public GUIStyle estilo_letras;
	public GUIStyle fondo_boxes;
	public string nombre_persona; //variables externas
	public string mensaje_linea_2;
	public string mensaje_linea_3;
	public int num_mensaje = 1;

	public bool puede_hablar;

	//3-------------------------------------------
	void Start () {
		InvokeRepeating("BuscarScripts",0,0);
	}
	
	//2-------------------------------------------
	void Update () {

		if (num_mensaje == 1 && ScriptCargarJuego)
		{
			if (ScriptCargarJuego.ingles == false)
			{
				fondo_boxes.normal.background = null;
				nombre_persona = "Viajero : ";
				mensaje_linea_2 = 
					"Parece que muchas cosas extrañas suceden en esta aldea.";
				mensaje_linea_3 = 
					"Posiblemente no sea seguro quedarse aquí.";
			}
			
			if (ScriptCargarJuego.ingles == true)
			{
				fondo_boxes.normal.background = null;
				nombre_persona = "Traveler : ";
				mensaje_linea_2 = 
					"It seems that many strange things happen in this village.";
				mensaje_linea_3 = 
					"Maybe not be safe to stay here.";
			}
		}

		//Si el persona tiene más de 1 caja,
		//Se puede mover nuevamente
		//Puedo seguir hablandole
		if (num_mensaje > 1)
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
		
		//Condición para mover el texto
		//presionamos en cualquier parte de la pantalla
		if (ScriptMovimiento)
		{
			for (int x = 0; x < Input.touchCount; x++)
			{
				if(Input.GetTouch(x).phase == TouchPhase.Began)
				{
					if (ScriptMovimiento.canaccion == true)
					{
						num_mensaje ++;
					}
				}
			}
		}
	}

	//1-------------------------------------------
	//Dibujamos la caja de dialogo
	void OnGUI()
	{
		estilo_letras.normal.background = background_text;
		estilo_letras.fontSize = (int)(Screen.width * 0.1f / 2.5f);
		estilo_letras.padding.left = (int)(Screen.width * 0.2f);

		if (ScriptMovimiento && ScriptMovimiento.canaccion == true && puede_hablar == true)
		{
			Touches.touches_visibles = false;
			direccionales.SetActive(false);
			Vidas.visible = false;
			BotonEscape.visible = false;

			GUILayout.BeginArea(new Rect(0,Screen.height * 0.7f,
			                             Screen.width, Screen.height * 0.3f));
			GUILayout.Label(nombre_persona + 
			                "\n" + mensaje_linea_2 + 
			                "\n" + mensaje_linea_3, estilo_letras, 
			                GUILayout.Width(Screen.width),
			                GUILayout.Height(Screen.height * 0.3f));
			GUILayout.EndArea();

			GUILayout.BeginArea(new Rect(0,Screen.height * 0.7f,
			                             Screen.width, Screen.height * 0.3f));
			GUILayout.Box(string.Empty, fondo_boxes, GUILayout.Width(Screen.width * 0.19f),
			              GUILayout.Height(Screen.width * 0.19f));
			GUILayout.EndArea();


		}
	}
	
	//1-------------------------------------------
	//Programemos los OnTiggerEnter
	void OnTriggerEnter2D(Collider2D colision)
	{
		//detectamos que el objeto sea el jugador
		if (colision.gameObject.tag == "Player")
		{
			//pedimos el ScriptMovimiento
			ScriptMovimiento = (ScriptMovimiento)
				colision.gameObject.GetComponent("ScriptMovimiento");
			Vidas = (Vidas)
				colision.gameObject.GetComponent("Vidas");
			BotonEscape = (BotonEscape)
				colision.gameObject.GetComponent("BotonEscape");
			puede_hablar = true;
		}
	}
	
	//1-------------------------------------------
	//Programemos los OnTiggerExit
	void OnTriggerExit2D(Collider2D other)
	{
		//detectamos que el objeto sea el jugador
		if (other.gameObject.tag == "Player")
		{
			ScriptMovimiento = null;
			puede_hablar = false;
			num_mensaje = 1;
		}
	}
	
	//1-------------------------------------------
	//Buscamos los objetos desde otros script
	void BuscarScripts()
	{
		if (!Touches)
		{
			Touches = (Touches)GameObject.FindGameObjectWithTag("Touches").GetComponent("Touches");
		}
		if (!ScriptCargarJuego)
		{
			ScriptCargarJuego = (ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		}
		if (!direccionales)
		{
			direccionales = GameObject.FindGameObjectWithTag("Direccionales");
		}
	}
}
