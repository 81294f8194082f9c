using UnityEngine;

//Las escencias de los elementos que Ratziel une a la espada de Yusuke: ConversacionFinalBoss
//da mostrar_escencias cuando Yusuke alza la espada; se muestran durante tiempo_animacion
//segundos, se esconden y se avisa con termino_animacion (el dialogo vuelve a leerse).
[System.Serializable]
public class AnimacionEscencias : MonoBehaviour {
	
	public GameObject escencias;
	public float tiempo_animacion=3;
	
	public bool mostrar_escencias;
	public bool termino_animacion;
	
	float tiempo_transcurrido;
	
	void Update () {
		escencias.SetActive(mostrar_escencias);
		
		if(mostrar_escencias==true){
			tiempo_transcurrido+=Time.deltaTime;
			
			//termino la animacion...
			if(tiempo_transcurrido>=tiempo_animacion){
				mostrar_escencias=false;
				termino_animacion=true;
				escencias.SetActive(false);
			}
		}
	}
}
