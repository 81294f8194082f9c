using UnityEngine;

//Yusuke en la casa del capítulo 1: espera quieto mientras habla el alcalde y, cuando
//termina la conversación (ScriptCasaYusuke1 da final_conversa), camina hasta la salida.
//El alcalde lo sigue con la mirada en los waypoints 2 y 3 (waypointAlcalde).
[System.Serializable]
public class waypointYusukeH1 : CaminanteWaypoints {
	
	public bool final_conversa;//lo da ScriptCasaYusuke1 al terminar de hablar el alcalde
	
	public ScriptCargarJuego ScriptCargarJuego;
	bool salio_casa;
	
	void Start () {
		waypoint[0]=transform;
		InvokeRepeating("BuscarScripts",0,0);
	}
	
	void Update () {
		//solo camina cuando termino la conversacion...
		Vector2 velocidad=Caminar(final_conversa==true);
		
		Animar(velocidad);
		
		//llego a la salida: sale de la casa y pasa a la aldea del capitulo 2...
		if(final_conversa==true && currentWaypoint>=waypoint.Length && !salio_casa && ScriptCargarJuego){
			salio_casa=true;
			ScriptCargarJuego.final_conversacion_alcalde=true;
			Application.LoadLevel("LoadingRoom");
		}
	}
	
	void BuscarScripts(){
		if(!ScriptCargarJuego)
			ScriptCargarJuego=(ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
	}
}
