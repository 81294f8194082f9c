using UnityEngine;

//Yusuke en la casa del ermitaño (capítulo 12): se detiene en el waypoint 3 hasta que
//ConversacionCap12 termina el primer dialogo (termino_dialogo1) y en el waypoint 14 hasta
//que termina el segundo (termino_dialogo2). En el waypoint 8 aparece Abel. Cuando Abel le
//muestra el elemento de la sangre, Yusuke lo recibe tras tiempo_elemento segundos y el
//elemento desaparece (elemento_desaparecio), asi el dialogo deja seguir leyendo.
[System.Serializable]
public class WPYusukeCap12 : MonoBehaviour {
	
	public ConversacionCap12 ConversacionCap12;
	
	public Transform[] waypoint;
	public float speed=2.0f;
	public int currentWaypoint;
	public bool loop;
	
	public Animator animadorNPC;
	
	public float tiempo_elemento=2.0f;
	float tiempo_con_elemento;
	
	void Start () {
		waypoint[0]=transform;
	}
	
	void Update () {
		Vector2 velocidad=Vector2.zero;
		
		//se queda quieto mientras dura cada dialogo...
		bool detenido=(currentWaypoint==3 && !ConversacionCap12.termino_dialogo1)
			|| (currentWaypoint==14 && !ConversacionCap12.termino_dialogo2);
		
		if(!detenido){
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
		
		//recibe el elemento de la sangre que Abel le muestra...
		if(ConversacionCap12.elemento_sangre && ConversacionCap12.elemento_sangre.activeInHierarchy && !ConversacionCap12.elemento_desaparecio){
			tiempo_con_elemento+=Time.deltaTime;
			if(tiempo_con_elemento>=tiempo_elemento)
				ConversacionCap12.elemento_desaparecio=true;
		}
		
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
