using UnityEngine;

//El ermitaño del capítulo 1: aparece cuando la cámara baja a buscarlo y camina hasta Yusuke.
//Mientras va hacia el waypoint 5 ScriptLeerHistoriaErmitano sube la cámara y deja leer la
//historia; al llegar al último waypoint se queda quieto.
[System.Serializable]
public class HermitanoHistoria1WP : CaminanteWaypoints {
	
	void Start () {
		waypoint[0]=transform;
	}
	
	void Update () {
		Animar(Caminar(true));
	}
}
