using UnityEngine;
using System;
using System.Collections;

//Cuenta las preguntas irrepetibles ya vistas (va en el Player). Se carga del slot en juego
//("NumPreguntasS1/2/3", que guarda AutomaticSaveGame) y sube al numero de la pregunta cuando
//esta termina, asi Vidas y BotonEscape leen aun el valor anterior al entrar en ella
[Serializable]
public class ContadordePreguntas : MonoBehaviour
{
	public ScriptCargarJuego ScriptCargarJuego;
	public int preguntas_vistas; //numero de la ultima pregunta vista

	public void Start()
	{
		if (!ScriptCargarJuego) ScriptCargarJuego = (ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		int partida = ScriptCargarJuego.PartidaActual();
		if (partida > 0 && PlayerPrefs.HasKey("NumPreguntasS" + partida)) preguntas_vistas = PlayerPrefs.GetInt("NumPreguntasS" + partida);
	}

	public IEnumerator OnTriggerEnter2D(Collider2D col)
	{
		if (col.gameObject.tag == "PreguntaIrrepetible")
		{
			PreguntasIrrepetibles pregunta = (PreguntasIrrepetibles)col.gameObject.GetComponent("PreguntasIrrepetibles");
			int numero = pregunta.numeroPregunta;
			//Se cuenta como vista cuando termina su tiempo
			yield return new WaitForSeconds(pregunta.tiempo_autodestruccion);
			if (preguntas_vistas < numero) preguntas_vistas = numero;
		}
	}
}
