using System;
using UnityEngine;

//Scrip para la historia del boss 2, donde el narrador es Yusuke
//Textos agregados. Script de Historia para el boss 2, este activa los obstáculos por medio de sus Scripts
[Serializable]
public class Boss2Historia1 : MonoBehaviour
{
	//Inputs de los scripts
	public ScriptCargarJuego ScriptCargarJuego;

	//Agregado del script de historia del boss 1, se usara textos con yusuke
	//Para leer
	public Texture2D cara_yusuke_normal;//Textura de la cara de NPC normal

	public Texture2D cara_hechizera_normal;//Textura de la cara del hechicero
	public Texture2D background_text;//En background se le da la textura del recuadro grande para leer
	public GUIStyle fondo_boxes;//Estilo de la caja del fondo de la textura

	public GUIStyle estilo_letras;//Estilo de letras
	//Textos:
	public string nombre_persona;//Nombre de la persona que habla

	public string mensaje_linea_2;//Primera linea de la conversacion del NPC
	public string mensaje_linea_3;//Segunda linea de la conversacion del NPC

	public int num_mensaje;//Numero de mensaje que se esta leyendo actualmente, en la segunda le lee el siguiete mensaje

	//Estadisticas del boss
	public int health_points;/*Puntos de vida*/
	public GameObject explosion_tierra;/*Explosión del boss*/
	public GameObject drop;/*Dropeo del boss*/
	public float exp_minima;/*Experiencia minima que va a soltar*/
	public float exp_maxima;/*Experiencia máxima que va a soltar*/
	
	public Transform[] posiciones;//Puntos a los cuales el boss puede moverse, se elige uno aleatorio

	//Obstaculos
	public WPObstaculos[] WPObstaculos;//Scripts de los obstáculos que se activan al iniciar la batalla

	//Gameobject del player
	public GameObject player;

	public Vidas Vidas;//Para mostrar o esconder las vidas cuando lee la historia

	public BotonEscape BotonEscape;//Para mostrar o esconder la flecha de escape al leer historia

	public NivelPersonaje NivelPersonaje;//Para aumentar el exp del player

	public GameObject touches;//Para esconder los touches cuando lea historia

	public Animator animador;

	public bool inicio_batalla;//Se da true cuando termina la historia y empieza la batalla

	public bool leerhistoria;//Se da true cuando el player esta cerca del boss
	
	public Boss2Historia1 ()
	{
		num_mensaje= 1;
	}
	
	// Use this for initialization
	public virtual void Start ()
	{
		
		InvokeRepeating("Check4player", 0, 0);
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		var lista_de_dedos = Input.touches;
		int ix;
		
		//Para acelerar los mensajes de la historia
		if (lista_de_dedos.Length > 0 && leerhistoria == true)
		{
			for (ix = 0; ix < Input.touchCount; ix++)
			{
				if (Input.GetTouch(ix).phase == TouchPhase.Began)
				{
					num_mensaje++;
				}
			}
		}
		
		//Cuando el personaje entra en el radio del player, que comience la lectura de la historia del boss 2
		if (player != null && !inicio_batalla && !(Vector2.Distance(transform.position, player.transform.position) >= 0.7f)) 
		{
			leerhistoria= true;
			this.Vidas.visible= false;
			this.BotonEscape.visible= false;
			touches.SetActive(false);
		}
		
		//Textos de la historia segun el idioma
		if (this.ScriptCargarJuego != null)
		{
			if (this.ScriptCargarJuego.ingles == false)
			{
				if (num_mensaje == 1)
				{
					fondo_boxes.normal.background= cara_hechizera_normal;
					nombre_persona= "Hechicero Tierra: ";
					mensaje_linea_2= "Al parecer, la profecía era cierta, el \'Hijo de la sangre\'";
					mensaje_linea_3= "finalmente apareció...";
				}
				if (num_mensaje == 2)
				{
					fondo_boxes.normal.background= cara_yusuke_normal;
					nombre_persona= "Yusuke : ";
					mensaje_linea_2= "¿Uh...?. No entiendo lo que dices, pero si tú eres uno de los";
					mensaje_linea_3= "hechiceros, tendrás que darme el elemento que tienes.";
				}
				if (num_mensaje == 3)
				{
					fondo_boxes.normal.background= cara_yusuke_normal;
					nombre_persona= "Yusuke : ";
					mensaje_linea_2= "Aunque tenga que derrotarte...";
					mensaje_linea_3= String.Empty;
				}
			}
			if (this.ScriptCargarJuego.ingles == true)
			{
				if (num_mensaje == 1)
				{
					fondo_boxes.normal.background= cara_hechizera_normal;
					nombre_persona= "Earth Sorcerer: ";
					mensaje_linea_2= "Apparently, the prophecy was true, the \'Son of BLOOD\'";
					mensaje_linea_3= "finally appeared...";
				}
				if (num_mensaje == 2)
				{
					fondo_boxes.normal.background= cara_yusuke_normal;
					nombre_persona= "Yusuke : ";
					mensaje_linea_2= "Uh...? I don't understand what you say, but if you're one";
					mensaje_linea_3= "of the sorcerers, you must give me the element that";
				}
				if (num_mensaje == 3)
				{
					fondo_boxes.normal.background= cara_yusuke_normal;
					nombre_persona= "Yusuke : ";
					mensaje_linea_2= "you have. Although I must defeat you...";
					mensaje_linea_3= String.Empty;
				}
			}
		}
		if (num_mensaje > 3)
		{
			int i;
			num_mensaje= 3;
			this.Vidas.visible= true;
			this.BotonEscape.visible= true;
			touches.SetActive(true);
			leerhistoria= false;
			inicio_batalla= true;
			player.transform.position= new Vector3(0, -1, -0.1f);
			transform.position= posiciones[Mathf.RoundToInt(UnityEngine.Random.Range(0, posiciones.Length))].position;
			for (i=0; i < this.WPObstaculos.Length; i++)
			{
				this.WPObstaculos[i].obstaculo_activo= true;
			}
			animador.enabled= true;
		}
	}
	
	//Historia codigo modificado del Script Historia para leer la parte principal de la exploración de la historia para ciertos NPCs
	
	
	//GUISTYLE PARA LEER:
	public virtual void OnGUI ()
	{
		estilo_letras.normal.background= background_text;
        estilo_letras.fontSize= (int)(Screen.width*0.1f/2.5f);//Tamaño letras dimensional
		estilo_letras.padding.left= (int)(Screen.width*0.2f); //Aumentar el padding a la izquierda
		estilo_letras.alignment = TextAnchor.MiddleLeft;
		if (leerhistoria == true)
		{
			GUILayout.BeginArea(new Rect(0, 0, Screen.width, Screen.height*0.3f));//La longitud se da en relacioa la resolución de pantalla
			GUILayout.Label(nombre_persona+"\n"+mensaje_linea_2+"\n"+mensaje_linea_3, estilo_letras, GUILayout.Width(Screen.width), GUILayout.Height(Screen.height*0.3f));
			GUILayout.EndArea();
			GUILayout.BeginArea(new Rect(0, 0, Screen.width, Screen.height*0.3f));
			GUILayout.Box("", fondo_boxes, GUILayout.Width(Screen.width*0.19f), GUILayout.Height(Screen.width*0.19f));
			GUILayout.EndArea();
		}
	}
	
	//Si el boss colisiona con la espada durante la batalla, recibe daño y se mueve, o muere
	public virtual void OnCollisionEnter2D (Collision2D other)
	{
		EspadaDamage espadadamaging;//Para darle el script del damage de la espada al gameobject de la misma
		if (other.gameObject.tag == "Espada" && inicio_batalla == true)
		{
			espadadamaging = (EspadaDamage)other.gameObject.GetComponent(typeof(EspadaDamage));
			if(health_points>espadadamaging.damage)//Si los puntos de vida del boss son mayores que el damage de la espada
			{
				health_points-=espadadamaging.damage;//Restarle ese damage a los puntos de vida
				//Y hacer que el boss se mueva para la sorpresa del player
				transform.position= posiciones[Mathf.RoundToInt(UnityEngine.Random.Range(0, posiciones.Length))].position;
			}
			else
			{
				Morir();//Si el daño de la espada es mayor al que le queda de vida, morir
			}
		}
	}
	
	public virtual void Morir ()
	{
		Instantiate(explosion_tierra, transform.position, Quaternion.identity);//Spawnear la particula de explosión
		this.NivelPersonaje.exp_total+= Mathf.RoundToInt(UnityEngine.Random.Range(exp_minima, exp_maxima));
		//Suma de exp random, también se hace el loop de los obstáculos a false
		Instantiate(drop, new Vector3(0, 3, -0.1f), Quaternion.identity);
		for (var i = 0; i < this.WPObstaculos.Length; i++)
		{
			this.WPObstaculos[i].loop= false;
		}
		Destroy(gameObject);
	}
	public virtual void Check4player ()
	{
		if (player == null)
		{
			player= GameObject.FindGameObjectWithTag("Player");
		}
		if (this.Vidas == null)
		{
			this.Vidas= (Vidas)GameObject.FindGameObjectWithTag("Player").GetComponent("Vidas");
		}
		if (this.BotonEscape == null)
		{
			this.BotonEscape= (BotonEscape)GameObject.FindGameObjectWithTag("Player").GetComponent("BotonEscape");
		}
		if (touches == null)
		{
			touches= GameObject.FindGameObjectWithTag("Touches");
		}
		if (this.NivelPersonaje == null)
		{
			this.NivelPersonaje= (NivelPersonaje)player.GetComponent("NivelPersonaje");
		}
		if (this.ScriptCargarJuego == null)
		{
			this.ScriptCargarJuego= (ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		}
	}
}
