using UnityEngine;

//Yusuke ante el hechicero del viento: camina junto a Abel y se detiene en el waypoint 3,
//donde ConversacionBoss5 muestra el dialogo. Con estado1 mira hacia Abel, si no, mira arriba
//al hechicero. Los signos de interrogacion y de molestia los muestra el dialogo.
[System.Serializable]
public class WPYusukeBoss5 : CaminanteWaypoints {
	
	public bool estado1;
	
	public GameObject signo_interrogacion;
	public GameObject signo_molesto;
	
	void Start () {
		waypoint[0]=transform;
	}
	
	void Update () {
		//en el waypoint 3 se queda quieto frente al hechicero...
		Vector2 velocidad=Caminar(currentWaypoint!=3);
		
		Animar(velocidad);
		
		//detenido: mira al hechicero o, con estado1, a Abel...
		if(currentWaypoint==3 && estado1==false){
			animadorNPC.SetBool("MiraArriba",true);
			animadorNPC.SetBool("MiraDerecha",false);
		}
		if(currentWaypoint==3 && estado1==true){
			animadorNPC.SetBool("MiraArriba",false);
			animadorNPC.SetBool("MiraDerecha",true);
		}
	}
}
