using UnityEngine;

//Obstáculo de la batalla del boss 2: recorre sus waypoints solo cuando Boss2Historia1 lo
//activa al empezar la batalla (obstaculo_activo), repitiendo el recorrido mientras loop.
//Al morir el boss, loop pasa a false y el obstáculo termina su recorrido y se detiene.
[System.Serializable]
public class WPObstaculos : CaminanteWaypoints {
	
	public bool obstaculo_activo;
	
	public WPObstaculos(){
		loop=true;
	}
	
	void Update () {
		Caminar(obstaculo_activo==true);
	}
}
