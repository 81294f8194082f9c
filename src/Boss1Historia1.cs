using System;
using UnityEngine;

//Script para leer la historia al principio de la batalla, cuando el personaje este cerca de él
//Este mismo script activa la espada giratoria, y spawnea los enemigos, es el encargado de decirle a los scripts
//mencionados que se activen, cuando se lee el mensaje 4 y que la historia termina


//Script Agregado. Este es el script para el boss"Arslan"
[Serializable]
public class Boss1Historia1 : MonoBehaviour
{
	//Input de los scripts
	public ScriptCargarJuego ScriptCargarJuego	;

	//Estadísticas del Boss:
		//Puntos de vida
		public int health_points;
		//Experiencia minima que va a soltar
		public float exp_minima; 
		//Experiencia máxima que va a soltar
		public float exp_maxima; 
		//Dorp del enemigo
		public GameObject drop; 

	//Efectos
	public GameObject explosion; //Partícula de explosion del enemigo
	public GameObject lanzador;//Este es el GameObject de la espada giratoria que lanza la espada en direcciones random
	public Transform[] puntos_respawn;//Este el arreglo de los puntos a los cuales puede hacer respwan
	public GameObject enemies_respawner;//El GameObject repawner de enemigos

	//Agregado. Los gameobjects y scripts 
	public GameObject player;//Damos el player para que el boss check si esta cercano
	public Vidas Vidas;//Cargamos su scrip de vidas para poder mostrar o esconder las vidas cuando lee la historia
	public BotonEscape BotonEscape;//Cargamos su script de escape para poder mostrar o esconder la flecha de escape al leer historia
	public NivelPersonaje NivelPersonaje;//Cargamos el script NivelPersonaje del player para que el boss le aumente el exp del player
	public GameObject touches;//Cargamos los touches para simplemente esconderlos cuando lea historia

	//Animacion/Mini Animacion
	public Animator animador; //Comienza desactivado y se activa al terminar la historia
	
	//Enojado:
	public GameObject enojado;//Mientras el boss esta derrotado se desactiva el sprite de enojado asi que hay q activarlo por medio del script

//Agregado una parte de los scripts del NPC para la historia del principio del boss,
	//con la diferencia de q va a usar el estilo de Yusuke
	
	//Para leer
	public Texture2D cara_arslan_normal;//Esta es la textura de la cara que se usara con Yusuke
	public Texture2D cara_yusuke_molesto;//Textura de yusuke molesto
	public Texture2D background_text;//En background se le da la textura del recuadro grande para leer
	public GUIStyle fondo_boxes;//Estilo del fondo de la caja de texto
	public GUIStyle estilo_letras;//Estilo de las letras
	//Textos:
	public string nombre_persona;//Nombre de la persona que habla "Lucinda: ", "Poliana: ", etc
	public string mensaje_linea_2;//Primera linea de la conversacion del NPC
	public string mensaje_linea_3; //Segunda linea de la conversacion del NPC

	public int num_mensaje;//Numero de mensaje que se esta leyendo actualmente, en la segunda le lee el siguiete mensaje

	public bool leerhistoria;//Por default es false, se da true cuando el player esta cerca del boss

	//Arslan
	
	public bool inicio_batalla;//Se da true cuando termina la historia y empieza la batalla

	public Boss1Historia1 ()
	{
		num_mensaje= 1;
	}

	// Use this for initialization
	public virtual void Start ()
	{
		InvokeRepeating("Check4player", 1f, 1f);//Con Invoke, se hace mucho más eficiente la busqueda del player
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		var lista_de_dedos = Input.touches;
		int ix;
		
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
		if (player != null && !inicio_batalla && !(Vector2.Distance(transform.position, player.transform.position) >= 0.7f)) 
		{
			leerhistoria = true;
			this.Vidas.visible= false;
			this.BotonEscape.visible= false;
			touches.SetActive(false);
		}
		
		if (this.ScriptCargarJuego != null)
		{
			if (this.ScriptCargarJuego.ingles == false)
			{
				if (num_mensaje == 1)
				{
					fondo_boxes.normal.background= cara_arslan_normal;
					nombre_persona= "Arslan: ";
					mensaje_linea_2= "Intruso, osas entrar a mi castillo sin invitación y además";
					mensaje_linea_3= "de eso, retas mi fuerza en mi territorio.";
				}
				if (num_mensaje == 2)
				{
					fondo_boxes.normal.background= cara_arslan_normal;
					nombre_persona= "Arslan: ";
					mensaje_linea_2= "Parece que no aprecias tu vida pequeño...";
					mensaje_linea_3= "No es correcto enfrentar un a león en su casa.";
				}
				if (num_mensaje == 3)
				{
					fondo_boxes.normal.background= cara_yusuke_molesto;
					nombre_persona= "Yusuke: ";
					mensaje_linea_2= "Nada de eso rey Arslan, solo he venido a pedirte que";
					mensaje_linea_3= "devuelvas el 'Cucharón Mágico' a su dueño.";
				}
				if (num_mensaje == 4)
				{
					fondo_boxes.normal.background= cara_arslan_normal;
					nombre_persona= "Arslan: ";
					mensaje_linea_2= "Jajaja, ven y quítamelo si puedes, chiquillo...";
					mensaje_linea_3= String.Empty;
				}
			}
			if (this.ScriptCargarJuego.ingles == true)
			{
				if (num_mensaje == 1)
				{
					fondo_boxes.normal.background= cara_arslan_normal;
					nombre_persona= "Arslan: ";
					mensaje_linea_2= "Intruder, you dare to enter my Castle without an";
					mensaje_linea_3= "invitation and challenge my strength in my territory.";
				}
				if (num_mensaje == 2)
				{
					fondo_boxes.normal.background= cara_arslan_normal;
					nombre_persona= "Arslan: ";
					mensaje_linea_2= "It seems that you don't appreciate your life, child...";
					mensaje_linea_3= "It's not correct to face a lion in his house.";
				}
				if (num_mensaje == 3)
				{
					fondo_boxes.normal.background= cara_yusuke_molesto;
					nombre_persona= "Yusuke: ";
					mensaje_linea_2= "No way king Arslan, I've only come to ask you to return ";
					mensaje_linea_3= "the \'Magic Ladle\' to its owner.";
				}
				if (num_mensaje == 4)
				{
					fondo_boxes.normal.background= cara_arslan_normal;
					nombre_persona= "Arslan: ";
					mensaje_linea_2= "Hahaha , come and take it, if you can, kid...";
					mensaje_linea_3= String.Empty;
				}
			}
		}
		if (num_mensaje > 4)
		{
			num_mensaje= 4;
			this.Vidas.visible= true;
			this.BotonEscape.visible= true;
			touches.SetActive(true);
			leerhistoria= false;
			inicio_batalla= true;
			lanzador.SetActive(true);
			enemies_respawner.SetActive(true);
			enojado.SetActive(true);
			player.transform.position= new Vector3(0, 0, -0.1f);
			transform.position= puntos_respawn[Mathf.RoundToInt(UnityEngine.Random.Range(0, puntos_respawn.Length))].position;
			animador.enabled= true;
		}
		//Primero se saca la cantidad de toques que estan pasando
		//Luego se recorren todos esos fingers, si existe alguno en la pantalla que esta en fase que acaba de tocarse "Began",
		//y leerhistoria este en true agrega 1 a el numero de mensaje (num_mensaje)
	}
	
	public virtual void OnGUI ()
	{
		estilo_letras.normal.background= background_text;
		estilo_letras.fontSize= (int)(Screen.width*0.1f/2.5f);
		estilo_letras.padding.left= (int)(Screen.width*0.2f);
		estilo_letras.alignment= TextAnchor.MiddleLeft;
		if (leerhistoria == true)
		{
			GUILayout.BeginArea(new Rect(0, 0, Screen.width, Screen.height*0.3f));
			GUILayout.Label(nombre_persona+"\n"+mensaje_linea_2+"\n"+mensaje_linea_3, estilo_letras, GUILayout.Width(Screen.width), GUILayout.Height(Screen.height*0.3f));
			GUILayout.EndArea();
			GUILayout.BeginArea(new Rect(0, 0, Screen.width, Screen.height*0.3f));
			GUILayout.Box("", fondo_boxes, GUILayout.Width(Screen.width*0.19f), GUILayout.Height(Screen.width*0.19f));
			GUILayout.EndArea();
		}
	}
	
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
				transform.position= puntos_respawn[Mathf.RoundToInt(UnityEngine.Random.Range(0, puntos_respawn.Length))].position;
			}
			else
			{
				Morir();//Si el daño de la espada es mayor al que le queda de vida, morir
			}
		}
	}
	
	public virtual void Morir ()
	{
		Instantiate(explosion, transform.position, Quaternion.identity);//La particula de explosión
		this.NivelPersonaje.exp_total+= Mathf.RoundToInt(UnityEngine.Random.Range(exp_minima, exp_maxima));
		//Suma de exp random
		Instantiate(drop, transform.position, Quaternion.identity);//Creación del gameobject del dropeo del boss
		Destroy(gameObject);//Destruir el gameobject del boss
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
