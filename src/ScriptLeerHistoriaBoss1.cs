using System;
using UnityEngine;

//Código para leer la historia al final del boss, de que tiene que devolverle el cucharón a la bruja. Personaje q narra: Yusuke


//Con Textos agregados. Este script es el script leer historia para cuando derrotas al boss de la historia uno
[Serializable]
public class ScriptLeerHistoriaBoss1 : MonoBehaviour
{
	public Texture2D cara_yusuke_normal;//Textura de la cara de NPC normal
	public Texture2D background_text;//Textura del background para texto
	public GUIStyle fondo_boxes;//Estilo de la caja del fondo de la textura
	public GUIStyle estilo_letras;//Estilo de las letras
	
	//Textos:
	public string nombre_persona;//Nombre de la persona que habla
	public string mensaje_linea_2;//Primera linea de la conversacion del NPC
	public string mensaje_linea_3; //Segunda linea de la conversacion del NPC
	
	public int num_mensaje;//Numero de mensaje que se esta leyendo actualmente, en la segunda le lee el siguiete mensaje
	
	public bool puede_leer;//AKA Leerhistoria, es para poder leer el mensaje, y que no le lea hasta que entra en contacto
	
	//Para poder desactivar la historia una vez leida, y q la siguiente seccion del bosque active las animaciones y mensajes del bosque

	public waypointTerminoBoss1 waypointTerminoBoss1;//Script para acceder a activar, que no se mueva al inicio del juego
	public ScriptCargarJuego ScriptCargarJuego;//Script para acceder al boolean chapter 3 a true
	
	public bool termino_conversacion;//Cuando termina la conversación se da true, para que no se vuelva a leer
	
	public ScriptLeerHistoriaBoss1 ()
	{
		num_mensaje= 1;
	}
	
	// Use this for initialization
	public virtual void Start ()
	{
		Time.timeScale= 1;
		InvokeRepeating("BuscarScripts", 0, 0);//Invoke para buscar scripts, para que no se tarde todo el restante del juego buscando sus scripts
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		var lista_de_dedos = Input.touches;
		int i;
		if (Time.timeSinceLevelLoad > 1 && termino_conversacion == false)
		{
			puede_leer= true;
		}
		if (this.ScriptCargarJuego != null)
		{
			if (this.ScriptCargarJuego.ingles == false)
			{
				if (num_mensaje == 1)
				{
					fondo_boxes.normal.background= cara_yusuke_normal;
					nombre_persona= "Yusuke : ";
					mensaje_linea_2= "Ahora Arslan no podrá hacer de las suyas por un tiempo.";
					mensaje_linea_3= "Debo regresarle su \'Cucharón Mágico\' al sabio ermitaño";
				}
				if (num_mensaje == 2)
				{
					fondo_boxes.normal.background= cara_yusuke_normal;
					nombre_persona= "Yusuke : ";
					mensaje_linea_2= "para que me pueda decir como derrotar a Drawde. ";
					mensaje_linea_3= "Tengo que darme prisa...";
				}
			}
			if (this.ScriptCargarJuego.ingles == true)
			{
				if (num_mensaje == 1)
				{
					fondo_boxes.normal.background= cara_yusuke_normal;
					nombre_persona= "Yusuke : ";
					mensaje_linea_2= "Now Arslan may not do evil for a while.";
					mensaje_linea_3= "I must return the \'Magic Ladle\' to the sage hermit";
				}
				if (num_mensaje == 2)
				{
					fondo_boxes.normal.background= cara_yusuke_normal;
					nombre_persona= "Yusuke : ";
					mensaje_linea_2= "so that he could say to me how to defeat Drawde.";
					mensaje_linea_3= "I have to hurry up...";
				}
			}
		}
		if (num_mensaje > 2)
		{
			num_mensaje= 2;
			this.waypointTerminoBoss1.activarwp= true;
			termino_conversacion= true;
			puede_leer= false;
		}
		if (lista_de_dedos.Length > 0 && puede_leer == true)
		{
			for (i = 0; i < Input.touchCount; i++)
			{
				if (Input.GetTouch(i).phase == TouchPhase.Began)
				{
					num_mensaje++;
				}
			}
		}
		
		//Si el seccion 2 ha llegado a su waypoint final, activar boolean y cambiar niveles
		if (this.waypointTerminoBoss1.currentWaypoint == 3)
		{
			this.ScriptCargarJuego.historiaCapitulo3= true;
			this.ScriptCargarJuego.terminandoBoss1= false;
			if (this.ScriptCargarJuego.jugandoPartidaSlot1 == true)
			{
				PlayerPrefs.SetInt("CapituloFinalizadoS1", 3);
				this.ScriptCargarJuego.capitulo_finalizado= 3;
				Application.LoadLevel("LoadingRoom");
			}
			//Si el player está jugando la segunda partida guardada, salvar al final del boss al getter de la partida 2, et cetera con las demás
			if (this.ScriptCargarJuego.jugandoPartidaSlot2 == true)
			{
				PlayerPrefs.SetInt("CapituloFinalizadoS2", 3);
				this.ScriptCargarJuego.capitulo_finalizado= 3;
				Application.LoadLevel("LoadingRoom");
			}
			if (this.ScriptCargarJuego.jugandoPartidaSlot3 == true)
			{
				PlayerPrefs.SetInt("CapituloFinalizadoS3", 3);
				this.ScriptCargarJuego.capitulo_finalizado= 3;
				Application.LoadLevel("LoadingRoom");
			}
		}
	}
	
	public virtual void OnGUI ()
	{
		estilo_letras.normal.background= background_text;
		estilo_letras.fontSize= (int)(Screen.width*0.1f/2.5f);
		estilo_letras.padding.left= (int)(Screen.width*0.2f);
		if (puede_leer == true)
		{
			GUILayout.BeginArea(new Rect(0, 0, Screen.width, Screen.height*0.3f));
			GUILayout.Label(nombre_persona+"\n"+mensaje_linea_2+"\n"+mensaje_linea_3, estilo_letras, GUILayout.Width(Screen.width), GUILayout.Height(Screen.height*0.3f));
			GUILayout.EndArea();
			GUILayout.BeginArea(new Rect(0, 0, Screen.width, Screen.height*0.3f));
			GUILayout.Box("", fondo_boxes, GUILayout.Width(Screen.width*0.19f), GUILayout.Height(Screen.width*0.19f));
			GUILayout.EndArea();
		}
	}
	
	public virtual void BuscarScripts ()//Buscar el script de Scene load, usando invoke, y no en el FixedUpdate, ya que el juego se tardaba mucho buscando todos los scripts y dos veces por segundo
	{
		if (this.ScriptCargarJuego == null)
		{
			this.ScriptCargarJuego= (ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		}
	}
}
