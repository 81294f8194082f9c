using UnityEngine;

//Yusuke en la casa del capítulo 1: espera quieto mientras habla el alcalde y, cuando
//termina la conversación (ScriptCasaYusuke1 da final_conversa), camina hasta la salida.
//El alcalde lo sigue con la mirada en los waypoints 2 y 3 (waypointAlcalde).
[System.Serializable]
public class waypointYusukeH1 : MonoBehaviour {
	
	public Transform[] waypoint;
	public float speed=2.0f;
	public int currentWaypoint;
	public bool loop;
	
	public Animator animadorNPC;
	public bool final_conversa;//lo da ScriptCasaYusuke1 al terminar de hablar el alcalde
	
	public ScriptCargarJuego ScriptCargarJuego;
	bool salio_casa;
	
	void Start () {
		waypoint[0]=transform;
		InvokeRepeating("BuscarScripts",0,0);
	}
	
	void Update () {
		Vector2 velocidad=Vector2.zero;
		
		//solo camina cuando termino la conversacion...
		if(final_conversa==true){
			if(currentWaypoint<waypoint.Length){
				Vector2 destino=waypoint[currentWaypoint].position;
				Vector2 distancia=destino-(Vector2)transform.position;
				velocidad=rigidbody2D.velocity;
				
				if(distancia.magnitude<0.1f)
					currentWaypoint++;
				else
					velocidad=distancia.normalized*speed;
			}
			else{
				if(loop==true)
					currentWaypoint=0;
				else
					velocidad=Vector2.zero;
			}
		}
		rigidbody2D.velocity=velocidad;
		
		//animaciones segun la direccion en que camina...
		animadorNPC.SetBool("VaDerecha",Mathf.Round(velocidad.x)==speed);
		animadorNPC.SetBool("VaIzquierda",Mathf.Round(velocidad.x)==-speed);
		animadorNPC.SetBool("VaArriba",Mathf.Round(velocidad.y)==speed);
		animadorNPC.SetBool("VaAbajo",Mathf.Round(velocidad.y)==-speed);
		
		//llego a la salida: sale de la casa y pasa a la aldea del capitulo 2...
		if(final_conversa==true && currentWaypoint>=waypoint.Length && !salio_casa && ScriptCargarJuego){
			salio_casa=true;
			ScriptCargarJuego.final_conversacion_alcalde=true;
			Application.LoadLevel("LoadingRoom");
		}
	}
	
	void OnDrawGizmos(){
		Gizmos.color=Color.red;
		for(int i=0;i<waypoint.Length;i++){
			Vector2 posicion=waypoint[i].position;
			if(i>0){
				Vector2 anterior=waypoint[i-1].position;
				Gizmos.DrawLine(anterior,posicion);
			}
		}
	}
	
	void BuscarScripts(){
		if(!ScriptCargarJuego)
			ScriptCargarJuego=(ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
	}
}
