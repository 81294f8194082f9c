using UnityEngine;

//Yusuke ante el hechicero del viento: camina junto a Abel y se detiene en el waypoint 3,
//donde ConversacionBoss5 muestra el dialogo. Con estado1 mira hacia Abel, si no, mira arriba
//al hechicero. Los signos de interrogacion y de molestia los muestra el dialogo.
[System.Serializable]
public class WPYusukeBoss5 : MonoBehaviour {
	
	public Transform[] waypoint;
	public float speed=2;
	public int currentWaypoint=0;
	public bool loop;
	
	public Animator animadorNPC;
	public bool estado1;
	
	public GameObject signo_interrogacion;
	public GameObject signo_molesto;
	
	void Start () {
		waypoint[0]=transform;
	}
	
	void Update () {
		Vector2 velocidad=Vector2.zero;
		
		//en el waypoint 3 se queda quieto frente al hechicero...
		if(currentWaypoint!=3){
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
