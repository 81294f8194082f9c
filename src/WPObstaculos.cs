using UnityEngine;

//Obstáculo de la batalla del boss 2: recorre sus waypoints solo cuando Boss2Historia1 lo
//activa al empezar la batalla (obstaculo_activo), repitiendo el recorrido mientras loop.
//Al morir el boss, loop pasa a false y el obstáculo termina su recorrido y se detiene.
[System.Serializable]
public class WPObstaculos : MonoBehaviour {
	
	public Transform[] waypoint;
	public float speed=2.0f;
	public int currentWaypoint=0;
	public bool loop=true;
	
	public bool obstaculo_activo;
	
	void Update () {
		Vector2 velocidad=Vector2.zero;
		if(obstaculo_activo==true){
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
}
