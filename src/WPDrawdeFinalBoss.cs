using UnityEngine;

//Drawde en la entrada de su castillo: aparece en el dialogo (ConversacionFinalBoss), camina
//hasta Yusuke y se detiene en el waypoint 3 (desde ahi el dialogo deja seguir leyendo).
//Cuando termina su dialogo (conversacion_finalizada) se marcha; al llegar al waypoint 4 el
//dialogo lo esconde.
[System.Serializable]
public class WPDrawdeFinalBoss : MonoBehaviour {
	
	public Transform[] waypoint;
	public float speed=2.0f;
	public int currentWaypoint=0;
	public bool loop;
	
	public Animator animadorNPC;
	public bool conversacion_finalizada;
	
	void Start () {
		waypoint[0]=transform;
	}
	
	void Update () {
		Vector2 velocidad=Vector2.zero;
		
		//en el waypoint 3 espera a que termine su dialogo...
		if(currentWaypoint!=3 || conversacion_finalizada==true){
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
