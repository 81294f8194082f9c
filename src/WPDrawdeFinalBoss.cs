using UnityEngine;

//Drawde en la entrada de su castillo: aparece en el dialogo (ConversacionFinalBoss), camina
//hasta Yusuke y se detiene en el waypoint 3 (desde ahi el dialogo deja seguir leyendo).
//Cuando termina su dialogo (conversacion_finalizada) se marcha; al llegar al waypoint 4 el
//dialogo lo esconde.
[System.Serializable]
public class WPDrawdeFinalBoss : CaminanteWaypoints {
	
	public bool conversacion_finalizada;
	
	void Start () {
		waypoint[0]=transform;
	}
	
	void Update () {
		//en el waypoint 3 espera a que termine su dialogo...
		Vector2 velocidad=Caminar(currentWaypoint!=3 || conversacion_finalizada==true);
		
		Animar(velocidad);
	}
}
