using UnityEngine;

//Lo comun a los que recorren waypoints en la historia: el paso hacia el waypoint actual (al
//llegar pasa al siguiente; al acabar vuelve al primero con loop o se detiene), la animacion
//segun la direccion en que camina y el recorrido dibujado en el editor.
[System.Serializable]
public class CaminanteWaypoints : MonoBehaviour {
	
	public Transform[] waypoint;
	public float speed=2.0f;
	public int currentWaypoint;
	public bool loop;
	
	public Animator animadorNPC;
	
	//mientras camina va hacia el waypoint actual; si no, se queda quieto...
	protected Vector2 Caminar(bool camina){
		Vector2 velocidad=Vector2.zero;
		if(camina){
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
		return velocidad;
	}
	
	//animaciones segun la direccion en que camina...
	protected void Animar(Vector2 velocidad){
		animadorNPC.SetBool("VaDerecha",Mathf.Round(velocidad.x)==speed);
		animadorNPC.SetBool("VaIzquierda",Mathf.Round(velocidad.x)==-speed);
		animadorNPC.SetBool("VaArriba",Mathf.Round(velocidad.y)==speed);
		animadorNPC.SetBool("VaAbajo",Mathf.Round(velocidad.y)==-speed);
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
