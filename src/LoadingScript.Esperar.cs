using System.Collections;
using UnityEngine;

// La otra parte de LoadingScript: busca el script que carga el juego y, pasado el tiempo de la
// pantalla de carga, carga el nivel guardado de la partida que se juega (la llegada que Update escribió).
public partial class LoadingScript : MonoBehaviour {

	public ScriptCargarJuego ScriptCargarJuego;

	public virtual void Start () {
		if(!ScriptCargarJuego)
			ScriptCargarJuego = (ScriptCargarJuego) GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
	}

	public virtual IEnumerator Esperar (int segundos) {
		yield return new WaitForSeconds(segundos);
		int partida = ScriptCargarJuego.PartidaActual();
		if(partida > 0)
			Application.LoadLevel(PlayerPrefs.GetString("SavedSlot" + partida));
	}
}
