using UnityEngine;

//Yusuke a la entrada del castillo de Drawde: se detiene en el waypoint 3, donde
//ConversacionFinalBoss muestra los dialogos con Drawde y con Ratziel, y sigue caminando
//cuando la conversacion termina (conversacion_finalizada); al llegar al waypoint 4 el
//dialogo carga el siguiente nivel. El dialogo muestra los signos (alerta, molesto) y da
//las banderas de caer, revivir y alzar la espada, que aqui mueven el animador.
[System.Serializable]
public class WPYusukeFinalBoss : CaminanteWaypoints {
	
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
		//en el waypoint 3 espera a que termine la conversacion...
		Vector2 velocidad=Caminar(currentWaypoint!=3 || conversacion_finalizada==true);
		
		Animar(velocidad);
		animadorNPC.SetBool("MiraArriba",currentWaypoint==3 && conversacion_finalizada==false);
		
		//cae con el golpe de Drawde y se levanta cuando Ratziel lo revive...
		if(yusuke_revive==true)
			yusuke_cae=false;
		animadorNPC.SetBool("Cae",yusuke_cae);
		animadorNPC.SetBool("AlzaEspada",yusuke_alza_espada);
	}
}
