using UnityEngine;

//Yusuke a la entrada del castillo de Drawde: se detiene en el waypoint 3, donde
//ConversacionFinalBoss muestra los dialogos con Drawde y con Ratziel, y sigue caminando
//cuando la conversacion termina (conversacion_finalizada); al llegar al waypoint 4 el
//dialogo carga el siguiente nivel. El dialogo muestra los signos (alerta, molesto) y da
//las banderas de caer, revivir y alzar la espada, que aqui mueven el animador.
[System.Serializable]
public class WPYusukeFinalBoss : MonoBehaviour {
	
	public Transform[] waypoint;
	public float speed=2.0f;
	public int currentWaypoint=0;
	public bool loop;
	
	public Animator animadorNPC;
	public bool conversacion_finalizada;
	
	public GameObject alerta;
	public GameObject molesto;
	
	public bool yusuke_alza_espada;
	public bool yusuke_cae;
	public bool yusuke_revive;
	
	void Start () {
		waypoint[0]=transform;
	}
	
	void Update () {
		Vector2 velocidad=Vector2.zero;
		
		//en el waypoint 3 espera a que termine la conversacion...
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
		animadorNPC.SetBool("MiraArriba",currentWaypoint==3 && conversacion_finalizada==false);
		
		//cae con el golpe de Drawde y se levanta cuando Ratziel lo revive...
		if(yusuke_revive==true)
			yusuke_cae=false;
		animadorNPC.SetBool("Cae",yusuke_cae);
		animadorNPC.SetBool("AlzaEspada",yusuke_alza_espada);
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
