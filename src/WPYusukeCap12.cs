using UnityEngine;

//Yusuke en la casa del ermitaño (capítulo 12): se detiene en el waypoint 3 hasta que
//ConversacionCap12 termina el primer dialogo (termino_dialogo1) y en el waypoint 14 hasta
//que termina el segundo (termino_dialogo2). En el waypoint 8 aparece Abel. Cuando Abel le
//muestra el elemento de la sangre, Yusuke lo recibe tras tiempo_elemento segundos y el
//elemento desaparece (elemento_desaparecio), asi el dialogo deja seguir leyendo.
[System.Serializable]
public class WPYusukeCap12 : CaminanteWaypoints {
	
	public ConversacionCap12 ConversacionCap12;
	
	public float tiempo_elemento=2.0f;
	float tiempo_con_elemento;
	
	void Start () {
		waypoint[0]=transform;
	}
	
	void Update () {
		//se queda quieto mientras dura cada dialogo...
		bool detenido=(currentWaypoint==3 && !ConversacionCap12.termino_dialogo1)
			|| (currentWaypoint==14 && !ConversacionCap12.termino_dialogo2);
		
		Vector2 velocidad=Caminar(!detenido);
		
		//recibe el elemento de la sangre que Abel le muestra...
		if(ConversacionCap12.elemento_sangre && ConversacionCap12.elemento_sangre.activeInHierarchy && !ConversacionCap12.elemento_desaparecio){
			tiempo_con_elemento+=Time.deltaTime;
			if(tiempo_con_elemento>=tiempo_elemento)
				ConversacionCap12.elemento_desaparecio=true;
		}
		
		Animar(velocidad);
	}
}
