using UnityEngine;

[System.Serializable]
public class Nino3_AmilAccion01 : MonoBehaviour {
	
	public ScriptCargarJuego ScriptCargarJuego;
	public Touches Touches;
	public GameObject direccionales;
	public ScriptMovimiento ScriptMovimiento;
	public Vidas Vidas;
	public BotonEscape BotonEscape;
	
	public Texture2D background_text;
	public GUIStyle estilo_letras, fondo_boxes;
	
	public string nombre_persona;
	public string mensaje_linea_2;
	public string mensaje_linea_3;
	public int num_mensaje = 1;	
	public bool puede_hablar = false;	
	
	
	public void Start ()
	{	
	InvokeRepeating ("BuscarScripts",0.0f,0.0f);//empezara 0 seg y se repitira cada 0.0fseg
}//Fin del void Start
	
	public void Update ()
	{		
		////////////////////////////////////////////////////////////////////////////////////
		///////////////////////////////// mensajes /////////////////////////////////////////
		if(num_mensaje == 1)
		if(ScriptCargarJuego)
		{
		if(!ScriptCargarJuego.ingles)	
		{
			fondo_boxes.normal.background = null;	
			nombre_persona = "Niño : ";
			mensaje_linea_2 = "Desde ahora yo me ocuparé de los sembríos. Mi papá debe";
			mensaje_linea_3 = "recuperarse y descansar.";
		}
		if(ScriptCargarJuego.ingles == true)
		{
			fondo_boxes.normal.background = null;		
			nombre_persona = "Boy : ";
			mensaje_linea_2 = "From now I'll take care of the crops. My dad should ";
			mensaje_linea_3 = "recover and rest.";	
		}
	}//fin del if ScriptCargarJuego		
		////////////////////////////////////////////////////////////////////////////////////
		
		///////////fin de mensajes /////////////
		if(num_mensaje > 1)
		{
			num_mensaje = 1;
			Touches.touches_visibles = true;
			direccionales.SetActive(true);
			if(ScriptMovimiento){
			ScriptMovimiento.canaccion = false;//no puede dar click
			ScriptMovimiento.accion_leido = true; // lo deja leer
			Vidas.visible = true;
			BotonEscape.visible = true;}
		}
		
		if(ScriptMovimiento)
		for(int i = 0; i < Input.touchCount; i++)//contara el numero de toques
		    if (Input.GetTouch(i).phase == TouchPhase.Began)
		    if(ScriptMovimiento.canaccion == true)
				num_mensaje = num_mensaje + 1;
	}//fin del update
	
	public void OnGUI ()
	{
		////////////////background para letras ////		
		estilo_letras.normal.background = background_text;
		estilo_letras.fontSize = (int)(Screen.width*0.1f/2.5f);
		estilo_letras.padding.left = (int)(Screen.width*0.2f);
		/////////mostrar cuando the acerques a preguntar//////
		if(ScriptMovimiento)// si existe el script
		if(ScriptMovimiento.canaccion == true && puede_hablar == true)
		{
			Touches.touches_visibles = false;
			direccionales.SetActive(false);//para que no veas las direccionales
			Vidas.visible = false;
			BotonEscape.visible = false;
		////////////////////////////MOSTRAR LETRAS AQUI ////////////////////////////
		GUILayout.BeginArea(new Rect(0, Screen.height*0.7f, Screen.width, Screen.height*0.3f));//donde se pondra
		GUILayout.Label(nombre_persona + "\n"+mensaje_linea_2+ "\n" + mensaje_linea_3, estilo_letras,
							GUILayout.Width(Screen.width), GUILayout.Height(Screen.height*0.3f));
		
		GUILayout.EndArea();
			
		
		///////////////////
		//////box aldedaño de letras //////////
		GUILayout.BeginArea(new Rect(0, Screen.height*0.7f, Screen.width, Screen.height*0.3f));
		GUILayout.Box("",fondo_boxes,
								GUILayout.Width(Screen.width*0.19f),
								GUILayout.Height(Screen.width*0.19f)//tamaño del box
								);
		GUILayout.EndArea();
		/////////////////////////
		}//////fin del ScriptMovimiento		
	}//Fin del void OnGUI
	
	public void OnTriggerEnter2D (Collider2D colision)//choco con algo
	{
		if(colision.gameObject.tag == "Player")
		{
			ScriptMovimiento = (ScriptMovimiento)colision.gameObject.GetComponent("ScriptMovimiento");// tomara el ScriptMovimiento del player
			Vidas = (Vidas)colision.gameObject.GetComponent("Vidas");// tomara el Vidas del player
			BotonEscape = (BotonEscape)colision.gameObject.GetComponent("BotonEscape");//toma el script de escape
			puede_hablar = true;
		}
	}//Fin del void OnTriggerEnter2D
	
	public void OnTriggerExit2D (Collider2D other){

		if(other.gameObject.tag == "Player")
		{
			ScriptMovimiento = null;
			puede_hablar = false;
			num_mensaje = 1;
		}
	}//Fin de OnTriggerExit2D
	
	public void BuscarScripts ()
	{
		if(!Touches)Touches = (Touches)GameObject.FindGameObjectWithTag("Touches").GetComponent("Touches");
		if(!ScriptCargarJuego)ScriptCargarJuego = (ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");	
		if(!direccionales)direccionales = GameObject.FindGameObjectWithTag("Direccionales");		
	}//fin del BuscarScripts	
}//fin de la clase
