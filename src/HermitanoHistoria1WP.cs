using UnityEngine;

//El ermitaño del capítulo 1: aparece cuando la cámara baja a buscarlo y camina hasta Yusuke.
//Mientras va hacia el waypoint 5 ScriptLeerHistoriaErmitano sube la cámara y deja leer la
//historia; al llegar al último waypoint se queda quieto.
[System.Serializable]
public class HermitanoHistoria1WP : MonoBehaviour {
	
	public Transform[] waypoint;
	public float speed=2.0f;
	public int currentWaypoint;
	public bool loop;
	
	public Animator animadorNPC;
	
	void Start () {
		waypoint[0]=transform;
	}
	
	void Update () {
		Vector2 velocidad=Vector2.zero;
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
		rigidbody2D.velocity=velocidad;
		
		//animaciones segun la direccion en que camina...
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
