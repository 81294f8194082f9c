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
public class TomAccion01 : MonoBehaviour {

	public ScriptCargarJuego ScriptCargarJuego;
	public Touches Touches; //Hacia los botones
	public GameObject direccionales; //Hacia los botones direccionales

	public ScriptMovimiento ScriptMovimiento;
	public Vidas Vidas;
	public BotonEscape BotonEscape;
	public Animator tom_animador;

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
	//Si el persona tiene más de 2 caja,
	//Se puede mover nuevamente
	//Puedo seguir hablandole
	void Update () {
		if (ScriptCargarJuego)
		{
			//Primera caja al inicio
			if (ScriptCargarJuego.capitulo_finalizado < 2 && ScriptCargarJuego.ingles == false)
			{
				if (num_mensaje == 1)
				{
					fondo_boxes.normal.background = null;
					nombre_persona = "Tom : ";
					mensaje_linea_2 = 
						"Hola, mi nombre es Tom, mi hermano Tim y yo estamos ";
					mensaje_linea_3 = 
						"limpiando el camino que quedó destruido tras la retirada ";
				}

				//Segunda caja al inicio
				if (num_mensaje == 2)
				{
					fondo_boxes.normal.background = null;
					nombre_persona = "Tom : ";
					mensaje_linea_2 =
						"del demonio. Tendrás que esperar un poco para que ";
					mensaje_linea_3 =
						"puedas pasar.";
				}


				//Si el persona tiene más de 2 caja Y SE PUEDE MOVER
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
			}

			//Si el capitulo en el que se encuentra es menor a dos
			//Y el juego está en ingles, actives este if.
			if (ScriptCargarJuego.capitulo_finalizado < 2 && ScriptCargarJuego.ingles == true)
			{
				if (num_mensaje == 1)
				{
					fondo_boxes.normal.background = null;
					nombre_persona = "Tom : ";
					mensaje_linea_2 = 
						"Hi, my name is Tom, my brother Tim and I are cleaning";
					mensaje_linea_3 = 
						"the path that was destroyed after the withdrawal of ";
				}
				
				//segunda caja al inicio
				if (num_mensaje == 2)
				{
					fondo_boxes.normal.background = null;
					nombre_persona = "Tom : ";
					mensaje_linea_2 =
						"the demon. You'll have to wait a little so you can";
					mensaje_linea_3 =
						"go ahead.";
				}
				
				//Si el persona tiene una caja de sobra y se puede mover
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
			}

			//Si el personaje ha terminado el cap. 2 y comienza el cap.3
			//el script cambia su dialogo y comienza desde cero
			if (ScriptCargarJuego.capitulo_finalizado >= 2 && ScriptCargarJuego.ingles == false)
			{
				if (num_mensaje == 1)
				{
					fondo_boxes.normal.background = null;
					nombre_persona = "Tom : ";
					mensaje_linea_2 = 
						"Por fin ya se puede pasar a través de estas rocas, si vas";
					mensaje_linea_3 = 
						"por este sendero podrás llegar al Bosque Antiguo y más";
				}

				//Segunda caja al iniciar
				if (num_mensaje == 2)
				{	
					fondo_boxes.normal.background = null;
					nombre_persona = "Tom : ";
					mensaje_linea_2 = 
						"allá está la Ciudad Portuaria. Por cierto... no dejes que";
					mensaje_linea_3 = 
						"los elfos traviesos te tomen desprevenido, si te alcanzan";
				}

				//Tercera caja al iniciar
				if (num_mensaje == 3)
				{		
					fondo_boxes.normal.background = null;
					nombre_persona = "Tom : ";
					mensaje_linea_2 = 
						"podrían robarte tu espada o escudo.";
					mensaje_linea_3 = 
						"Mucha suerte.";
				}

				//Si el persona tiene más de tres cajas
				//entra este if
				if (num_mensaje > 3)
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
			}

			if (ScriptCargarJuego.capitulo_finalizado >= 2 && ScriptCargarJuego.ingles == true)
			{
				if (num_mensaje == 1)
				{
					fondo_boxes.normal.background = null;
					nombre_persona = "Tom : ";
					mensaje_linea_2 = 
						"Finally now you can pass through these rocks, if you go by";
					mensaje_linea_3 = 
						"this footpath you can find the Ancient Forest and beyond";
				}

				//Segunda caja al iniciar
				if (num_mensaje == 2)
				{	
					fondo_boxes.normal.background = null;
					nombre_persona = "Tom : ";
					mensaje_linea_2 = 
						"is the Port City. By the way... do not let the mischievous";
					mensaje_linea_3 = 
						"elves take you unawares, if they reach you they could steal ";
				}

				//Tercera caja al iniciar
				if (num_mensaje == 3)
				{		
					fondo_boxes.normal.background = null;
					nombre_persona = "Tom : ";
					mensaje_linea_2 = 
						"your sword or shield.";
					mensaje_linea_3 = 
						"Best wishes.";
				}

				//Si el persona tiene más de tres cajas
				//entra este if
				if (num_mensaje > 3)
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
			}
		}

		//4-------------------------------------------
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
			tom_animador.enabled = false;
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
			tom_animador.enabled = true;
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
