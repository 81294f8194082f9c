using UnityEngine;

//Yusuke tras vencer al hechicero del viento: se queda quieto mientras piensa en voz alta y,
//cuando DialogoFinalBoss5 termina (wp_activo), camina; al llegar al waypoint 3 el dialogo
//pasa al capitulo 10.
[System.Serializable]
public class WPYusukeFinalBoss5 : CaminanteWaypoints {
	
	public bool wp_activo;//lo da DialogoFinalBoss5 al terminar el dialogo
	
	void Start () {
		waypoint[0]=transform;
	}
	
	void Update () {
		Vector2 velocidad=Caminar(wp_activo==true);
		
		Animar(velocidad);
	}
}
